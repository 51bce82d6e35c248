/*
 * Checks whether the admin user stored in the current session holds the right with a given code.
 * It looks the right up by code, then searches admin-user-rights rows for one linking that admin's
 * id to the matched right's id. Any such row means true. Every other path, including exceptions,
 * gives false.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Entities;

namespace galvaren.Services
{
    public static class RightsAuthenticate
    {
        public static bool SetRight(string s)
        {
            try
            {
                AdminUserRightsService adminUserRightsService = new AdminUserRightsService();
                AdminUserRightsParameterBuilder adminUserRightsFilters = new AdminUserRightsParameterBuilder();
                TList<AdminUserRights> AdminUserRightss = new TList<AdminUserRights>();

                AdminUserService adminUserService = new AdminUserService();

                AdminUser admin = new AdminUser();


                RightsService rightsService = new RightsService();
                TList<Rights> Rightss = new TList<Rights>();

                // Without an admin in the session there is no user id to test, so the result is
                // false.
                if (HttpContext.Current.Session["admin"] != null)
                {

                    admin = (AdminUser)HttpContext.Current.Session["admin"];
                    Rightss = rightsService.GetByRightsCode(s);

                    // Only the first right with this code is checked; an unknown code gives false.
                    if (Rightss.Count > 0)
                    {
                        // The two filters together narrow the search to rows for this admin and
                        // this right.
                        adminUserRightsFilters.AppendEquals(AdminUserRightsColumn.AdminUserId, admin.AdminUserId.ToString());
                        adminUserRightsFilters.AppendEquals(AdminUserRightsColumn.RightsId, Rightss[0].RightsId.ToString());

                        AdminUserRightss = adminUserRightsService.Find(adminUserRightsFilters.GetParameters());
                        if (AdminUserRightss.Count > 0)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {

                        return false;
                    }

                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
