/*
 * Pairs a URC string with an availability flag; both properties are plain get/set wrappers over
 * the constructor's fields.
 */
namespace PipeTracerShared.Model
{
    public class UrcBaptizer
    {
        private string _urc;
        private bool _available;

        public UrcBaptizer(string urc, bool available) {
            _urc = urc;
            _available = available;
        }

        public string Urc { get => _urc; set => _urc = value; }
        public bool Available { get => _available; set => _available = value; }
    }
}
