/*
 * Project rows and a display model that adds the joined city name, plus a one-value status enum.
 */
namespace QuasaLia.WAModel.Projects
{
    public class Project
    {
        public int ProjectID { get; set; }
        public string ProjectName { get; set; }
        public int CityCode { get; set; }
    }

    public class ProjectShowModel : Project
    {
        public string CityName { get; set; }
    }

    public enum ProjectStatus
    {
        Active
    }
}
