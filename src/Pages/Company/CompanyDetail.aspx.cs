/*
 * Shows a company's detail page and lets the signed-in user link their project to that company. On
 * first load it reads CompanyID from the query string and keeps it in view state. It then fills
 * the company's images and texts and shows up to three of the company's active linked projects.
 * Submitting adds a new company-project record for the user's one active project, or shows an
 * alert if they have none or several, and then clears the form. The button handlers depend on
 * CompanyID having been set during that first load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using QuasaLia.WACommon.Log;
using WACommon.Web;
using QuasaLia.WAModel.Projects;
using QuasaLia.WAModel.Common;
using System.Data;

public partial class Company_CompanyDetail : BasePage
{
    #region 声明对象
    private QuasaLia.WADAL.Common.Company dalCompany = new QuasaLia.WADAL.Common.Company();
    private QuasaLia.WADAL.Common.CompanyProject dalCP = new QuasaLia.WADAL.Common.CompanyProject();
    private QuasaLia.WADAL.Projects.Project dalProject = new QuasaLia.WADAL.Projects.Project();
    QuasaLia.WADAL.Common.Location dalLOC = new QuasaLia.WADAL.Common.Location();
    #endregion

    #region 企业
    /// <summary>
    /// Kept in view state so the ID survives postbacks. It returns 0 when never set, which happens
    /// when the query parameter is missing, blank or not an integer; later lookups then use 0.
    /// </summary>
    public int CompanyID
    {
        get
        {
            if (this.ViewState["CompanyID"] != null)
            {
                return int.Parse(this.ViewState["CompanyID"].ToString());
            }
            else
            {
                return 0;
            }
        }
        set
        {
            this.ViewState["CompanyID"] = value;
        }
    }
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Only a non-blank CompanyID that parses as an integer loads data, so a bad value
            // leaves the page at its default control state.
            if (Request["CompanyID"] != null && Request["CompanyID"].Trim().Length > 0)
            {
                int cid = 0;
                if (Int32.TryParse(Request["CompanyID"], out cid))
                {
                    this.CompanyID = cid;
                    this.ShowCompany();
                    this.ShowProject();
                }
            }
        }
    }

    /// <summary>
    /// Lists the company's active project links and fetches each linked project separately as a
    /// display model. Each fetch asks for page 1 of size 1 and takes item [0]. There are three
    /// display slots and extra rows are ignored. For example, two rows fill slots 1 and 2 and hide
    /// slot 3.
    /// </summary>
    private void ShowProject() 
    {
        DataTable dt = dalCP.GetList("cp.Status='" + CompanyProjectStatus.Active.ToString() + "' and cp.CompanyID=" + CompanyID).Tables[0];
        // With no rows, the placeholder image replaces all three slots. None of the later count
        // checks match, so nothing else runs.
        if (dt.Rows.Count <= 0)
        {
            this.imgNoProject.Visible = true;
            this.imgNoProject.ImageUrl = "../images/UpforGrabs.png";
            this.UCProject1.Visible = false;
            this.UCProject2.Visible = false;
            this.UCProject3.Visible = false;
        }
        if(dt.Rows.Count==1)
        {
            this.UCProject1.Project = this.dalProject.GetProjectShowModelList("project.ProjectID="+dt.Rows[0]["ProjectID"].ToString(), 1, 1)[0];
            this.UCProject2.Visible = false;
            this.UCProject3.Visible = false;
            return;
        }
        if (dt.Rows.Count == 2)
        {
            this.UCProject1.Project = this.dalProject.GetProjectShowModelList("project.ProjectID=" + dt.Rows[0]["ProjectID"].ToString(), 1, 1)[0];
            this.UCProject2.Project = this.dalProject.GetProjectShowModelList("project.ProjectID=" + dt.Rows[1]["ProjectID"].ToString(), 1, 1)[0];
            this.UCProject3.Visible = false;
            return;
        }
        // With five rows, only rows 0 to 2 are shown.
        if (dt.Rows.Count >= 3)
        {
            this.UCProject1.Project = this.dalProject.GetProjectShowModelList("project.ProjectID=" + dt.Rows[0]["ProjectID"].ToString(), 1, 1)[0];
            this.UCProject2.Project = this.dalProject.GetProjectShowModelList("project.ProjectID=" + dt.Rows[1]["ProjectID"].ToString(), 1, 1)[0];
            this.UCProject3.Project = this.dalProject.GetProjectShowModelList("project.ProjectID=" + dt.Rows[2]["ProjectID"].ToString(), 1, 1)[0];
        }

    }
    #region 页面初始化
    /// <summary>
    /// Returns without filling anything if the company is not found. Each image URL is the
    /// ImageSite app setting followed by the stored path.
    /// </summary>
    private void ShowCompany()
    {
        Company com = dalCompany.GetModel(this.CompanyID);
        if (com == null)
        {
            return;
        }
        this.Title = com.CompanyName + "发现英雄之旅 – ixlenex";
        this.imgBanner.ImageUrl = ConfigurationManager.AppSettings["ImageSite"].ToString() + com.BannerPhoto;
        this.imgAD.ImageUrl = ConfigurationManager.AppSettings["ImageSite"].ToString() + com.ADPhoto;
        this.imgLogo.ImageUrl = ConfigurationManager.AppSettings["ImageSite"].ToString() + com.LogoPhoto;
        this.imgBackgound.ImageUrl = ConfigurationManager.AppSettings["ImageSite"].ToString() + com.BackGround;
        this.lblCompanyDesc.Text = com.Description;
        this.lblCompanyDiscover.Text = com.GoalDescription;
        this.lblCompanyReward.Text = com.RewardDescription;
        this.lblCompanyName.Text = com.CompanyName;
        // Prefills and locks the project name and address only when the user has exactly one
        // active project. This is the same rule btnSubmit_Click uses to choose the project ID.
        List<Project> projList = this.dalProject.GetModelList("Status='" + ProjectStatus.Active.ToString() + "' and UserID=" + base.CurrentUser.UserId);
        if (projList.Count == 1)
        {
            this.txtProjectName.Text = projList[0].ProjectName;
            this.txtProjectName.Enabled = false;
            this.txtProjectAddress.Text = this.dalLOC.GetLocationByCityID(projList[0].CityCode);
            this.txtProjectAddress.Enabled = false;
        }
    }
    #endregion






    #region 页面事件
    /// <summary>
    /// Sends the user to the Discover tab.
    /// </summary>
    protected void btnDiscove_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Discover/Index.aspx?MainTab=Discover");
    }

    /// <summary>
    /// Loads the company again so the handler stops quietly if it no longer exists, and sets the
    /// title again on this postback.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        Company com = dalCompany.GetModel(this.CompanyID);
        if (com == null)
        {
            return;
        }
        this.Title = com.CompanyName + "发现英雄之旅 – ixlenex";
        // Response.Redirect with a single argument ends the response, so anonymous users never
        // reach the insert below.
        if (!base.CurrentUser.IsAuthenticated)
        {
            Response.Redirect("../Account/Login.aspx?MainTab=UserLogin");
        }
        CompanyProject cp = new CompanyProject();
        cp.CompanyID = this.CompanyID;//企业ID
        cp.CreatedBy = base.CurrentUser.DisplayName;
        cp.CreatedTime = System.DateTime.Now;
        cp.Descriptions = this.txtDescriptions.Text;
        cp.OwnerEmail = this.txtOwnerEmail.Text;
        cp.OwnerName = this.txtOwnerName.Text;
        cp.ProjectAddress = this.txtProjectAddress.Text;
        // Exactly one active project supplies the ProjectID. Zero or several projects show an
        // alert and stop without saving, and the several case is also logged.
        List<Project> projList = this.dalProject.GetModelList("Status='" + ProjectStatus.Active.ToString() + "' and UserID=" + base.CurrentUser.UserId);
        if (projList.Count == 1)
        {
            cp.ProjectID = projList[0].ProjectID;
        }
        else
        {
            if (projList.Count < 1)
            {
                ClientScript.RegisterClientScriptBlock(typeof(Page), "alert", "<script>alert('当前登录用户" + HttpUtility.JavaScriptStringEncode(base.CurrentUser.DisplayName) + "没有运行中的项目！');</script>");
                return;
            }
            else
            {
                ClientScript.RegisterClientScriptBlock(typeof(Page), "alert", "<script>alert('当前登录用户" + HttpUtility.JavaScriptStringEncode(base.CurrentUser.DisplayName) + "有多个运行中的项目！');</script>");
                Logger.WriteErrorLog("当前用户" + base.CurrentUser.DisplayName + "有多个运行中的项目!");
                return;
            }
        }
        cp.ProjectName = this.txtProjectName.Text;
        // New links start as New, while ShowProject lists only Active links, so the submission is
        // not shown in the slots until its status becomes Active.
        cp.Status = CompanyProjectStatus.New.ToString();
        //提交
        this.dalCP.Add(cp);
        // Runs only after Add. It also empties the prefilled project name and address fields.
        this.ClearCP();
    }

    private void ClearCP()
    {
        this.txtDescriptions.Text = string.Empty;
        this.txtProjectName.Text = string.Empty;
        this.txtOwnerName.Text = string.Empty;
        this.txtOwnerEmail.Text = string.Empty;
        this.txtProjectAddress.Text = string.Empty;
    }

    #endregion


    
    
    

}
