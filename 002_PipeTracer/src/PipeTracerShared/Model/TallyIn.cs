/*
 * A tally tagged with the kind key "tallys_in" that adds a transport, its name and a final
 * location to the base tally. Each setter ignores an unchanged value and otherwise raises change
 * notifications for both itself and ContextData, so views bound to the label-value list refresh
 * together. One constructor starts a new tally and the other rebuilds a stored one, and UpdateData
 * saves the current state through DbAdapter.
 */
using System;
using System.Collections.Generic;
using PipeTracerShared.Model.DataBase;

namespace PipeTracerShared.Model
{
    //Only Reception tallied in
    public class TallyIn : Tally
    {
        /// <summary>
        /// Hides the base TYPE and is passed to the base constructors, so the tally carries this
        /// kind key.
        /// </summary>
        public new const string TYPE = "tallys_in";
        private Transport _transport;
        private string _transportName;
        private string _finalLocation;
        public Transport Transport
        {
            get => _transport;
            set
            {
                // object.Equals defers to Transport.Equals, which compares Id only, so assigning a
                // different Transport with the same Id keeps the old instance and raises no
                // notification.
                if (Equals(_transport, value)) return;
                _transport = value;
                OnPropertyChanged(nameof(ContextData));
                OnPropertyChanged(nameof(Transport));
            }
        }
        public string TransportName
        {
            get => _transportName;
            set
            {
                if (string.Equals(_transportName, value, StringComparison.Ordinal)) return;
                _transportName = value;
                OnPropertyChanged(nameof(ContextData));
                OnPropertyChanged(nameof(TransportName));
            }
        }
        public string FinalLocation
        {
            get => _finalLocation;
            set
            {
                if (string.Equals(_finalLocation, value, StringComparison.Ordinal)) return;
                _finalLocation = value;
                OnPropertyChanged(nameof(ContextData));
                OnPropertyChanged(nameof(FinalLocation));
            }
        }

        /// <summary>
        /// Assignment goes through the setters, so notifications fire during construction too;
        /// IsTallyOnCloud stays null unless it is given.
        /// </summary>
        public TallyIn(Transport transport, string transportName, string finalLocation, string referenceTube = "", int isOriginalRefTube = 0, bool? isTallyOnCloud = null) 
            : base(TYPE, referenceTube, isOriginalRefTube)
        {
            Transport = transport;
            TransportName = transportName;
            FinalLocation = finalLocation;
            IsTallyOnCloud = isTallyOnCloud;
        }

        public TallyIn(string id, string name, DateTime tmstmp, int archived, Transport transport, string transportName, string finalLocation, DateTime date_created, int startUserSequential,
            string basedOnTallyId, int version, string comment, string materialReference, int isOriginalRefTube, bool? isTallyOnCloud)
            : base(id, name, tmstmp, TYPE, archived, date_created, startUserSequential, basedOnTallyId, version, comment, materialReference, isOriginalRefTube)
        {
            Transport = transport;
            TransportName = transportName;
            FinalLocation = finalLocation;
            IsTallyOnCloud = isTallyOnCloud;
        }

        /// <summary>
        /// Copies only the three transport fields; base data such as id, name and IsTallyOnCloud
        /// are left as they are.
        /// </summary>
        public void Clone(TallyIn t)
        {
            Transport = t.Transport;
            TransportName = t.TransportName;
            FinalLocation = t.FinalLocation;
        }

        public override bool UpdateData() 
        {
            return DbAdapter.Instance.UpdateTallyIn(this);
        }

        /// <summary>
        /// Built anew on each read, in the fixed order Unit, Unit Name, Final Location. The Unit
        /// entry needs a non-null Transport, because its uppercased name is taken through ToString.
        /// </summary>
        public override List<CData> ContextData =>
            new List<CData>
            {
                new CData
                {
                    Name = "Unit", Value = Transport.ToString(),
                },
                new CData
                {
                    Name = "Unit Name", Value = TransportName,
                },
                new CData
                {
                    Name = "Final Location", Value = FinalLocation,
                }
            };
    }
}
