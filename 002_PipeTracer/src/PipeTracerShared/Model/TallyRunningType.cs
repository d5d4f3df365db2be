/*
 * An Id and name pair describing a kind of running tally. Equality and hash code use Id alone, and
 * ToString returns the name in upper case.
 */
using System;

namespace PipeTracerShared.Model
{
	public class TallyRunningType
	{
		public int Id { get; set; }
		public string Name { get; set; }

		public TallyRunningType(int id, string name)
		{
			Id = id;
			Name = name;
		}

		public override string ToString() 
		{
			return Name.ToUpper();
		}

		/// <summary>
		/// A non-TallyRunningType argument throws in the cast, which is caught to return false, and
		/// null also returns false.
		/// </summary>
		public override bool Equals(object obj)
		{
			TallyRunningType t = null;

			try
			{
				t = (TallyRunningType)obj;
			}
			catch (Exception)
			{
				return false;
			}

			if (t == null)
				return false;

			return Id.Equals(t.Id);
		}

		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}
	}
}
