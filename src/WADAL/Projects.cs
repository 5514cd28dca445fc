/*
 * Loads projects filtered by raw WHERE text, optionally with their city name and one page of
 * results.
 */
using System.Collections.Generic;
using Model = QuasaLia.WAModel.Projects;

namespace QuasaLia.WADAL.Projects
{
    public class Project
    {
        public List<Model.Project> GetModelList(string strWhere)
        {
            return DbHelper.ToList<Model.Project>("SELECT * FROM Project WHERE " + strWhere);
        }

        public List<Model.ProjectShowModel> GetProjectShowModelList(string strWhere, int pageIndex, int pageSize)
        {
            // Pages are 1-based: pageIndex 3 with pageSize 10 gives OFFSET 20, and projects with
            // no matching Location keep a null CityName.
            return DbHelper.ToList<Model.ProjectShowModel>("SELECT project.*, CityName FROM Project project LEFT JOIN Location ON CityID=CityCode WHERE " + strWhere + " LIMIT " + pageSize + " OFFSET " + (pageIndex - 1) * pageSize);
        }
    }
}
