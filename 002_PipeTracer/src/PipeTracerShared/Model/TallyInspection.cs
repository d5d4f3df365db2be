/*
 * A tally tagged "tallys_inspection" that adds an order item and a comment and exposes both as a
 * two-entry ContextData list. Its setters skip unchanged values and otherwise notify for both the
 * property and ContextData. No UpdateData override appears here.
 */
using System;
using System.Collections.Generic;
using PipeTracerShared.Model.DataBase;

namespace PipeTracerShared.Model
{
    public class TallyInspection : Tally
    {
        public new const string TYPE = "tallys_inspection";

        private string _orderItem;
        private string _comment;

        public string OrderItem
        {
            get => _orderItem;
            set
            {
                if (string.Equals(_orderItem, value, StringComparison.Ordinal)) return;
                _orderItem = value;
                OnPropertyChanged(nameof(ContextData));
                OnPropertyChanged(nameof(OrderItem));
            }
        }

        public string Comment
        {
            get => _comment;
            set
            {
                if (string.Equals(_comment, value, StringComparison.Ordinal)) return;
                _comment = value;
                OnPropertyChanged(nameof(ContextData));
                OnPropertyChanged(nameof(Comment));
            }
        }

        public TallyInspection(string orderItem, string comment, string referenceTube = "",
            int isOriginalRefTube = 0, bool? isTallyOnCloud = null) 
            : base (TYPE, referenceTube, isOriginalRefTube)
        {
            OrderItem = orderItem;
            Comment = comment;
            IsTallyOnCloud = isTallyOnCloud;
        }

        /// <summary>
        /// commentTN fills this class's Comment property, while the separate comment argument goes
        /// to the base constructor, so the two comments are kept apart.
        /// </summary>
        public TallyInspection(string id, string name, DateTime tmstmp, int archived, string orderItem, string commentTN,
            DateTime date_created, int startUserSequential, string basedOnTallyId, int version, string comment, string referenceTube,
            int isOriginalRefTube, bool? isTallyOnCloud)
            : base (id, name, tmstmp, TYPE, archived, date_created, startUserSequential, basedOnTallyId, version, comment, referenceTube, isOriginalRefTube)
        {
            OrderItem = orderItem;
            Comment = commentTN;
            IsTallyOnCloud = isTallyOnCloud;
        }

        /// <summary>
        /// Copies only OrderItem and Comment; base fields and IsTallyOnCloud are left untouched.
        /// </summary>
        public void Clone(TallyInspection t)
        {
            OrderItem = t.OrderItem;
            Comment = t.Comment;
        }

        /// <summary>
        /// Rebuilt on every read, with Order Item first and Comment second; either value may be
        /// null.
        /// </summary>
        public override List<CData> ContextData =>
            new List<CData>
            {
                new CData
                {
                    Name = "Order Item", Value = OrderItem,
                },
                new CData
                {
                    Name = "Comment", Value = Comment,
                }
            };

    }
}
