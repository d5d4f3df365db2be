/*
 * Id-and-name pair whose equality and hash both use Name, compared case-sensitively, so Id plays
 * no part. ToString upper-cases Name, which must not be null.
 */
using System;
using Newtonsoft.Json;

namespace PipeTracerShared.Model
{
	public class Device
	{
		private int _id;
		private string _name;

		public Device(int id, string name)
		{
			_id = id;
			_name = name;
		}

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public override string ToString()
		{
			return _name.ToUpper();
		}

		/// <summary>
		/// An object of another type fails the cast and null fails the check; both return false.
		/// </summary>
		public override bool Equals(object obj)
		{
			Device device = null;
			try
			{
				device = (Device)obj;
			}
			catch (Exception)
			{
				return false;
			}
			if(device == null)
			{
				return false;
			}
			return Name.Equals(device.Name);
		}

		public override int GetHashCode()
		{
			return Name.GetHashCode();
		}

	}
}
