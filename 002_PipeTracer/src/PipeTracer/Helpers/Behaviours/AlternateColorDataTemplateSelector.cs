/*
 * Gives the rows of a list the even and uneven templates in turn, by the item's place in the list.
 */
using System.Collections;
using System.Linq;
using Xamarin.Forms;

namespace PipeTracer.Helpers.Behaviours
{
    public class AlternateColorDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate EvenTemplate { get; set; }

        public DataTemplate UnevenTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var items = (container as ItemsView<Cell>)?.ItemsSource ?? (container as ItemsView)?.ItemsSource;
            var index = items?.Cast<object>().ToList().IndexOf(item) ?? 0;
            return index % 2 == 0 ? EvenTemplate : UnevenTemplate;
        }
    }
}
