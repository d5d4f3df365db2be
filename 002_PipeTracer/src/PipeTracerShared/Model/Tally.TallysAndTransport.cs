/*
 * Sends each tally to the database adapter method for its exact runtime type, and defines
 * Transport, a named item whose identity is its numeric id. Tallys holds no state of its own:
 * every call goes straight to the shared DbAdapter.Instance. The limit constants are exposed for
 * callers.
 */
using System;
using System.Collections.Generic;
using PipeTracerShared.Model.DataBase;
using static PipeTracerShared.Model.TallyRunning;

namespace PipeTracerShared.Model
{
	public static class Tallys
	{
		public const int DEFAULT_DAYS_LIMIT = 30;
		public const int DEFAULT_NUMBER_TALLIES_LIMIT = 100;
		public const int MAXIMUM_DAYS_LIMIT = 999;
		public const int MAXIMUM_NUMBER_TALLIES_LIMIT = 9999;

		/// <summary>
		/// The checks compare exact types, so a subclass of a listed type matches no branch. A null
		/// tally throws at GetType. The result is the adapter's result, or false for any unmatched
		/// type.
		/// </summary>
		public static bool AddNewTally(Tally tally)
		{

			if (tally.GetType().Equals(typeof(TallyIn)))
			{
				return DbAdapter.Instance.AddNewTallyIn((TallyIn)tally);
			}
			else if (tally.GetType().Equals(typeof(TallyOut)))
			{
				return DbAdapter.Instance.AddNewTallyOut((TallyOut)tally);
			}
			else if (tally.GetType().Equals(typeof(TallyRunning)))
			{
				return DbAdapter.Instance.AddNewTallyRunning((TallyRunning)tally);
			}
			else if (tally.GetType().Equals(typeof(TallyInspection)))
			{
				return DbAdapter.Instance.AddNewTallyInspection((TallyInspection)tally);
			}
			else if (tally.GetType().Equals(typeof(TallyPipeOverview)))
			{
				return DbAdapter.Instance.AddNewTallyPipeOverview((TallyPipeOverview)tally);
			}
			else if (tally.GetType().Equals(typeof(TallyMarking)))
			{
				return DbAdapter.Instance.AddNewTallyMarking((TallyMarking)tally);
			}
			return false;
		}

		/// <summary>
		/// This uses the same exact-type dispatch as AddNewTally. A type with no branch returns
		/// false and never reaches the database.
		/// </summary>
		public static bool UpdateTally(Tally tally)
		{
			if (tally.GetType().Equals(typeof(TallyIn)))
			{
				return DbAdapter.Instance.UpdateTallyIn((TallyIn)tally);
			}
			else if (tally.GetType().Equals(typeof(TallyOut)))
			{
				return DbAdapter.Instance.UpdateTallyOut((TallyOut)tally);
			}
			else if (tally.GetType().Equals(typeof(TallyRunning)))
			{
				return DbAdapter.Instance.UpdateTallyRunning((TallyRunning)tally);
			}
			else if (tally.GetType().Equals(typeof(TallyInspection)))
			{
				return DbAdapter.Instance.UpdateTallyInspection((TallyInspection)tally);
			}
			else if (tally.GetType().Equals(typeof(TallyMarking)))
			{
				return DbAdapter.Instance.AddNewTallyMarking((TallyMarking)tally);
			}
			return false;
		}

		public static Tally GetCurrentTally()
		{
			return DbAdapter.Instance.GetCurrentTally();
		}

		public static List<Tally> GetArchivedTallys()
		{
			return DbAdapter.Instance.GetArchivedTallysHeader();
		}

		public static Tally GetTally(string tallyId, string tallyType)
		{
			return DbAdapter.Instance.GetTally(tallyId, tallyType);
		}
	}

	public class Transport
	{
		private int _id;
		private string _name;

		public Transport(int id, string name)
		{
			this._id = id;
			this._name = name;
		}

		public int Id { get => _id; set => _id = value; }
		public string Name { get => _name; set => _name = value; }

		/// <summary>
		/// The name is upper-cased using the current culture; a null name throws here.
		/// </summary>
		public override string ToString() 
		{
			return _name.ToUpper();
		}

		/// <summary>
		/// A non-Transport argument makes the cast throw, which is caught and reported as false. A
		/// null argument casts to null and fails the next check. Only Id is compared, so ids 3 and
		/// 3 match even with different names.
		/// </summary>
		public override bool Equals(object obj)
		{
			Transport t = null;

			try
			{
				t = (Transport)obj;
			}
			catch (Exception)
			{
				return false;
			}

			if (t == null)
				return false;

			return Id.Equals(t.Id);
		}

		/// <summary>
		/// The hash uses only Id, matching Equals, so hashed collections group transports by id.
		/// </summary>
		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}
	}
}
