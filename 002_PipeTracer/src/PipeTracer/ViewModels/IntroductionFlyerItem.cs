/*
 * One page of the introduction carousel: its picture, title and text.
 */
namespace PipeTracerShared.Model
{
    public class IntroductionFlyerItem
    {
        public int Id { get; set; }

        public string ImagePath { get; set; }

        public string Title { get; set; }

        public string Body { get; set; }
    }
}
