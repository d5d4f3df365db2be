/*
 * Picks the list item template for a tube: sub-assembly header, stand header or normal tube, based
 * on the tube's flags.
 */
using Xamarin.Forms;

namespace PipeTracer.Helpers.Behaviours
{
    public class TubeDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate TemplateNormalTube { get; set; }
        public DataTemplate TemplateHeaderStand { get; set; }
        public DataTemplate TemplateHeaderSubAssembly { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is PipeTracerShared.Model.Tube tube)
            {
                // A tube with both flags set gets the sub-assembly template, since that flag is
                // tested first.
                if (tube.IsSubAssembly)
                {
                    return TemplateHeaderSubAssembly;
                }
                else if (tube.IsStandHeader)
                {
                    return TemplateHeaderStand;
                }
                else
                {
                    return TemplateNormalTube;
                }
            }
            // Items that are not Tube objects get null.
            return null;
        }
    }
}
