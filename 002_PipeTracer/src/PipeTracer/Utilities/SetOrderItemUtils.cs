/*
 * Builds an order-item code from a tally order type, an order number and an item number.
 */
namespace PipeTracer.Utilities
{
    public static class SetOrderItemUtils
    {
        public static string SetOrderItem(int tallyOrderTypeId, string tallyOrder, string tallyItem)
        {
            string orderItem = string.Empty;
            int order = 0;
            int item = 0;

            // Type 4 needs no numbers, so its inputs are never parsed. Every other type parses
            // both strings, which must hold integers, and leading zeros are dropped, e.g. type 2
            // with "0012" and "3" gives "SO-12-3".
            if (tallyOrderTypeId != 4)
            {
                order = int.Parse(tallyOrder);
                item = int.Parse(tallyItem);
            }

            switch (tallyOrderTypeId)
            {
                case 1:
                    orderItem = $"RO-{order}-{item}";
                    break;

                case 2:
                    orderItem = $"SO-{order}-{item}";
                    break;
                case 3:
                    orderItem = $"PO-{order}-{item}";
                    break;
                case 4:
                    orderItem = "OTHERS";
                    break;
                // An unknown type still parses its inputs but returns an empty string.
                default:
                    break;
            }

            return orderItem;
        }
    }
}
