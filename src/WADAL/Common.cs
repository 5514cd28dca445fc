/*
 * Company, company-project and city lookups that build SQL text and run it through DbHelper.
 */
using System.Data;
using System.Linq;
using Model = QuasaLia.WAModel.Common;

namespace QuasaLia.WADAL.Common
{
    public class Company
    {
        public Model.Company GetModel(int companyID)
        {
            // Returns null when no row matches the ID.
            return DbHelper.ToList<Model.Company>("SELECT * FROM Company WHERE CompanyID=" + companyID).FirstOrDefault();
        }
    }

    public class CompanyProject
    {
        public DataSet GetList(string strWhere)
        {
            // strWhere is inserted verbatim after WHERE, so it must be a complete SQL condition.
            return DbHelper.Query("SELECT * FROM CompanyProject cp WHERE " + strWhere);
        }

        public void Add(Model.CompanyProject model)
        {
            DbHelper.Insert("CompanyProject", model);
        }
    }

    public class Location
    {
        public string GetLocationByCityID(int cityID)
        {
            DataTable dt = DbHelper.Query("SELECT CityName FROM Location WHERE CityID=" + cityID).Tables[0];
            // An unknown city ID yields an empty string.
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : string.Empty;
        }
    }
}
