/*
 * Keeps application-wide session state in static properties: user and roles, company, branch,
 * financial year, settings and license data. LoadUserData opens its own context to build
 * CurrentUser. The LoadCompanyData overloads use the caller's context to set the company, the
 * settings and the current financial year. clearWorkContext resets the session but leaves the
 * financial year and license data as they are.
 */
using System;
using System.Linq;
using System.Data.Entity;
using Z.Data.Model;

namespace Z.Data.Core
{
    public class WorkContext
    {
        public static ModelUser CurrentUser { get; set; }

        public static Company CurrentCompany { get; set; }

        public static FinancialYear CurrentFinancialYear { get; set; }

        public static Branch CurrentBranch { get; set; }

        public static SettingModel SysSetting { get; set; }

        public static Z.Data.API.LicenseAndConfigurations LicenseAndConfigurations { get; set; }

        /// <summary>
        /// An unknown id leaves CurrentUser as it was rather than clearing it.
        /// </summary>
        public static void LoadUserData(int UserId)
        {
            using (AdvancedIAP_WinFormsEntities unitOfWork = new AdvancedIAP_WinFormsEntities())
            {
                // Roles and each Role are loaded eagerly because the context is disposed before
                // checkPermission reads them.
                User user = unitOfWork.Users.AsNoTracking()
                    .Include(x => x.UserRoles)
                    .Include(c => c.UserRoles.Select(x => x.Role))
                    .FirstOrDefault(x => x.Id == UserId);

                if (user != null)
                {
                    CurrentUser = new ModelUser();

                    CurrentUser.UserID = user.Id;
                    CurrentUser.UserName = user.UserName;
                    CurrentUser.UserType = user.UserType;

                    CurrentUser.fillUserRoles(user.UserRoles);
                }
            }
        }


        public static void clearWorkContext()
        {
            // CurrentUser becomes an empty user, not null, so checkPermission returns false
            // instead of throwing.
            WorkContext.CurrentUser = new ModelUser();
            WorkContext.CurrentCompany = null;
            WorkContext.CurrentBranch = null;
            WorkContext.SysSetting = null;
        }


        public static void LoadCompanyData(AdvancedIAP_WinFormsEntities unitOfWork, int companyId)
        {
            WorkContext.CurrentCompany = unitOfWork.Companies.Find(companyId);
            WorkContext.SysSetting = SettingService.getSetting(unitOfWork);
            // Takes the first year whose dates enclose now, inclusive. If none does, the year
            // becomes null.
            WorkContext.CurrentFinancialYear = unitOfWork.FinancialYears.FirstOrDefault(x => x.CompanyId == companyId && x.StartDate <= DateTime.Now && x.EndDate >= DateTime.Now);
        }


        public static void LoadCompanyData(AdvancedIAP_WinFormsEntities unitOfWork, Company company)
        {
            WorkContext.CurrentCompany = company;
            WorkContext.SysSetting = SettingService.getSetting(unitOfWork);
            WorkContext.CurrentFinancialYear = unitOfWork.FinancialYears.FirstOrDefault(x => x.CompanyId == company.Id && x.StartDate <= DateTime.Now && x.EndDate >= DateTime.Now);
        }
    }


}
