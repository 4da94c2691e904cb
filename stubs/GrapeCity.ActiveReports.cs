// Stand-in for GrapeCity ActiveReports (a report engine that lays out and renders a report's rows):
// only the report base class, holding the data source the report fills and a viewer shows.
using System.ComponentModel;

namespace GrapeCity.ActiveReports
{
    /// <summary>A report: its rows are in DataSource.</summary>
    public class SectionReport : Component
    {
        public object DataSource { get; set; }
    }
}
