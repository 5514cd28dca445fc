namespace QuasaLia.WAModel.Projects
{
    public class Project
    {
        public int ProjectID { get; set; }
        public string ProjectName { get; set; }
        public int CityCode { get; set; }
    }

    //项目卡片显示的项目，带城市名称
    public class ProjectShowModel : Project
    {
        public string CityName { get; set; }
    }

    public enum ProjectStatus
    {
        Active
    }
}
