/*
 * Declares a local SupportedOSPlatformAttribute in the platform's namespace so platform
 * annotations compile. The class is marked Conditional on the symbol NEVER, so the compiler drops
 * every use of it unless that symbol is defined, and no attribute reaches metadata.
 */
using System;
using System.Runtime.Versioning;

namespace System.Runtime.Versioning
{
	[System.Diagnostics.Conditional ("NEVER")]
	[AttributeUsage ((AttributeTargets.Assembly |
			AttributeTargets.Module | 
			AttributeTargets.Class | 
			AttributeTargets.Struct | 
			AttributeTargets.Enum | 
			AttributeTargets.Constructor | 
			AttributeTargets.Method | 
			AttributeTargets.Property | 
			AttributeTargets.Field | 
			AttributeTargets.Event | 
			AttributeTargets.Interface),
			AllowMultiple = true, Inherited = false)]
	sealed class SupportedOSPlatformAttribute : Attribute
	{
		public SupportedOSPlatformAttribute (string platformName)
		{}
	}
}
