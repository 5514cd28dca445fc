/*
 * Data shapes for company pages, company-project records and their status values; property names
 * serve as column names when DbHelper reads or inserts them.
 */
using System;

namespace QuasaLia.WAModel.Common
{
    public class Company
    {
        public string CompanyName { get; set; }
        public string Description { get; set; }
        public string GoalDescription { get; set; }
        public string RewardDescription { get; set; }
        public string BannerPhoto { get; set; }
        public string ADPhoto { get; set; }
        public string LogoPhoto { get; set; }
        public string BackGround { get; set; }
    }

    /// <summary>
    /// Add inserts every property below as a column, so each one must exist in the CompanyProject
    /// table.
    /// </summary>
    public class CompanyProject
    {
        public int CompanyID { get; set; }
        public int ProjectID { get; set; }
        public string ProjectName { get; set; }
        public string ProjectAddress { get; set; }
        public string OwnerName { get; set; }
        public string OwnerEmail { get; set; }
        public string Descriptions { get; set; }
        public string Status { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedTime { get; set; }
    }

    /// <summary>
    /// Default numbering makes New 0 and Active 1.
    /// </summary>
    public enum CompanyProjectStatus
    {
        New,
        Active
    }
}
