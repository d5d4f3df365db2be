/*
 * A selectable problem with an id and description; ToString returns the description, so printing
 * the object shows that text.
 */
namespace PipeTracerShared.Model
{
    public class IncidentReportProblem
    {
        public int Id { get; set; }
        public string Description { get; set; }

        public bool IsSelected { get; set; }

        public IncidentReportProblem(int id, string description, bool isSelected = false)
        {
            Id = id;
            Description = description;
            IsSelected = isSelected;
        }

        public override string ToString()
        {
            return Description;
        }
    }
}
