/*
 * Mutable holder that pairs an id and an order with a label; string conversion returns only the
 * label.
 */
namespace PipeTracerShared.Model
{
	public class DataLabel
	{
		private string _id;
		private string _label;
		private int _order;

		public DataLabel(string id, string label, int order)
		{
			_id = id;
			_label = label;
			_order = order;
		}

		public int Order
		{
			get { return _order; }
			set { _order = value; }
		}

		public string Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public string Label
		{
			get { return _label; }
			set { _label = value; }
		}

		public override string ToString()
		{
			return _label; 
		}

	}
}
