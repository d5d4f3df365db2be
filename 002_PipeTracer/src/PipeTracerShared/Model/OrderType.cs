/*
 * Describes an order type by numeric id, name and a ConsumeService flag. Equality and hashing use
 * only the id, and ToString returns the name in upper case.
 */
using System;

namespace PipeTracerShared.Model
{
    public class OrderType
    {
        public int Id
        {
            get; set;
        }

        public string Name
        {
            get; set;
        }

        public bool ConsumeService
        {
            get; set;
        }

        public OrderType(int id, string name, bool consumeService)
        {
            Id = id;
            Name = name;
            ConsumeService = consumeService;
        }

        public override string ToString()
        {
            return Name.ToUpper();
        }

        public override bool Equals(object obj)
        {
            OrderType other = null;

            try
            {
                // A non-OrderType argument throws InvalidCastException here, which is caught to
                // return false. A null argument casts to null and is rejected on the next check.
                other = (OrderType)obj;
            }
            catch (Exception)
            {
                return false;
            }
            if (other == null) return false;
            return Id.Equals(other.Id);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
