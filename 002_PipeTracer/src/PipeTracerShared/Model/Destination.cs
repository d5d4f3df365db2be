/*
 * Id-and-name pair whose equality and hash both use Id alone, so two destinations with the same Id
 * but different names count as equal. ToString upper-cases Name.
 */
using System;
using Newtonsoft.Json;

namespace PipeTracerShared.Model
{
	public class Destination
	{
		public int Id { get; set; }
		public string Name { get; set; }

		public Destination(int id, string name)
		{
			Id = id;
			Name = name;
		}

		public override string ToString()
		{
			return Name.ToUpper();
		}

		/// <summary>
		/// An argument of another type fails the cast, and null fails the check; both return false.
		/// </summary>
		public override bool Equals(object obj)
		{
			Destination destination = null;
			try
			{
				destination = (Destination)obj;
			}
			catch (Exception)
			{
				return false;
			}
			if(destination == null)
			{
				return false;
			}
			return Id.Equals(destination.Id);
		}

		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}

	}
}
