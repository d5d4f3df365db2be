/*
 * Formats an entry's text after a mask as it is typed: an X of the mask takes any character, every
 * other mask character ("-", ".") is put in at its place by itself, and the text is no longer
 * than the mask.
 */
using PipeTracer.CustomControllers;
using Xamarin.Forms;

namespace PipeTracer.Helpers.Behaviours
{
    public class MaskedBehavior : Behavior<CustomEntry>
    {
        public string Mask { get; set; }

        protected override void OnAttachedTo(CustomEntry entry)
        {
            entry.TextChanged += OnEntryTextChanged;
            base.OnAttachedTo(entry);
        }

        protected override void OnDetachingFrom(CustomEntry entry)
        {
            entry.TextChanged -= OnEntryTextChanged;
            base.OnDetachingFrom(entry);
        }

        private void OnEntryTextChanged(object sender, TextChangedEventArgs e)
        {
            var text = e.NewTextValue;
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(Mask))
            {
                return;
            }

            var result = text;
            for (var position = 0; position < Mask.Length && position < result.Length; position++)
            {
                if (Mask[position] != 'X' && result[position] != Mask[position])
                {
                    result = result.Insert(position, Mask[position].ToString());
                }
            }
            if (result.Length > Mask.Length)
            {
                result = result.Substring(0, Mask.Length);
            }

            if (result != text && sender is Entry entry)
            {
                entry.Text = result;
            }
        }
    }
}
