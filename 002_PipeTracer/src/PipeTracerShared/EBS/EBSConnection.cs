/*
 * Holds one saved printer connection: its id, display name, address and a selection flag. Equality
 * and hashing use only Id, so two connections with the same Id match even if their names or
 * addresses differ.
 */
using System;

namespace PipeTracerShared.EBS
{
	public class EBSConnection
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public string Address { get; set; }
		public bool IsSelected { get; set; }

		/// <summary>
		/// A new connection gets a fresh GUID as its id, an empty name and address, and starts
		/// selected.
		/// </summary>
		public EBSConnection() : this(Guid.NewGuid().ToString(), string.Empty, string.Empty, true) { }

		public EBSConnection(string id, string name, string address, bool isSelected)
		{
			Id = id;
			Name = name;
			Address = address;
			IsSelected = isSelected;
		}

		public override string ToString() => Name;

		public override bool Equals(object obj)
		{
			var item = obj as EBSConnection;
			return item != null && string.Equals(Id, item.Id);
		}

		public override int GetHashCode()
		{
			return Id?.GetHashCode() ?? 0;
		}
	}
}
