/*
 * Fills the name and city labels from an assigned project when the control loads.
 */
using System;
using QuasaLia.WAModel.Projects;

public partial class UserControl_UCProject : System.Web.UI.UserControl
{
    public ProjectShowModel Project { get; set; }

    protected void Page_Load(object sender, EventArgs e)
    {
        // With no project set, the labels are left unchanged.
        if (this.Project != null)
        {
            this.lblProjectName.Text = this.Project.ProjectName;
            this.lblCityName.Text = this.Project.CityName;
        }
    }
}
