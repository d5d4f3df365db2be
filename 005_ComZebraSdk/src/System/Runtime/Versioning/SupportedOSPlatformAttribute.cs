/*
 * Declares an attribute that takes a platform name and stores nothing; its Conditional setting
 * keeps uses of it only where a symbol named NEVER is defined.
 */
using System;

namespace System.Runtime.Versioning
{
	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Enum | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Module | AttributeTargets.Property | AttributeTargets.Struct, Inherited = false, AllowMultiple = true)]
	[global::System.Diagnostics.Conditional ("NEVER")]
	internal sealed class SupportedOSPlatformAttribute : Attribute {
		/// <summary>
		/// The platform name is accepted and dropped; no property exposes it.
		/// </summary>
		public SupportedOSPlatformAttribute (string platformName) {}
	}
}
