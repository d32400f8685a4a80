/*
 * Maps the Settings table to SettingModel by property name through reflection. getSetting first
 * inserts missing default rows, then converts each stored string to the matching property's type.
 * Both SaveSetting overloads write to the database and then reload WorkContext.SysSetting so the
 * shared copy matches. Every method works on, and saves, the caller's context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Model;
using System.Reflection;
using System.Data.Entity;

namespace Z.Data.Core
{
    public class SettingService
    {

        /// <summary>
        /// Adds only defaults whose name has no row yet, so existing values are never overwritten.
        /// FastSalesInvoice has no default here.
        /// </summary>
        static void UpdateSetting(AdvancedIAP_WinFormsEntities unitOfWork)
        {
            List<Setting> dbSettings = unitOfWork.Settings.ToList();
            List<Setting> defultSettings = new List<Setting>() { 
                new Setting(){
                    Name = "UseAdditionalDiscount",
                    Value = "false",
                    Type ="Boolean",
                    Description ="Customer"
                },
                 new Setting(){
                    Name = "MaxAdditionalDiscountAmout",
                    Value = "0",
                    Type ="Decimal",
                    Description ="Customer"
                },
                 new Setting(){
                    Name = "DefaultCustomerId",
                    Value = null,
                    Type ="Int32",
                    Description ="Customer"
                },
                 new Setting(){
                    Name = "Licence",
                    Value = null,
                    Type ="String",
                    Description ="Activation"
                },
                 new Setting(){
                    Name = "UseCashier",
                    Value = null,
                    Type ="Boolean",
                    Description ="Sales Point"
                },
                 new Setting(){
                    Name = "LayoutReportFolderPath",
                    Value = null,
                    Type ="String",
                    Description ="Setting"
                }
            };

            foreach (Setting item in defultSettings)
            {
                // SingleOrDefault throws if two rows share a name, so duplicate names in the table
                // make this fail.
                if (dbSettings.SingleOrDefault(x => x.Name == item.Name) == null)
                {
                    unitOfWork.Settings.Add(item);
                }
            }

            unitOfWork.SaveChanges();
        }


        public static SettingModel getSetting(AdvancedIAP_WinFormsEntities unitOfWork)
        {
            UpdateSetting(unitOfWork);
            // Read after the save above, so defaults just inserted are included. The rows come
            // back untracked.
            List<Setting> Settings = unitOfWork.Settings.AsNoTracking().ToList();

            SettingModel model = new SettingModel();
            PropertyInfo[] mapping_properties = typeof(SettingModel).GetProperties();
            foreach (var property in mapping_properties)
            {
                // A nullable property converts to its underlying type, e.g. int? DefaultCustomerId
                // parses its text as Int32.
                Type t = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;

                // A missing row or null value leaves the property at its default:
                // DefaultCustomerId stays null and UseCashier stays false.
                if (Settings.SingleOrDefault(x => x.Name == property.Name) != null
                    && Settings.Single(x => x.Name == property.Name).Value != null)
                {
                    // Convert.ChangeType uses the current culture, so decimal text depends on its
                    // separator. Empty text for a number or Boolean throws.
                    property.SetValue(model, Convert.ChangeType(Settings.Single(x => x.Name == property.Name).Value, t));
                }
            }
            return model;
        }


        public static void SaveSetting(AdvancedIAP_WinFormsEntities unitOfWork, SettingModel model)
        {
            DbSet<Setting> Settings = unitOfWork.Settings;

            PropertyInfo[] mapping_properties = typeof(SettingModel).GetProperties();
            foreach (var property in mapping_properties)
            {
                // Non-null values are stored as ToString text, e.g. true becomes "True", which
                // Convert.ChangeType reads back.
                object value = model.GetType().GetProperty(property.Name).GetValue(model);
                Type t = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;

                // Each lookup queries the database. A new row records the type name, such as Int32
                // or Decimal.
                if (Settings.SingleOrDefault(x => x.Name == property.Name) == null)
                {
                    unitOfWork.Settings.Add(new Setting()
                    {
                        Name = property.Name,
                        Type = t.Name,
                        Value = (value != null ? value.ToString() : null)
                    });
                }
                else
                {
                    // Changes a tracked entity, so the SaveChanges call below persists it.
                    Settings.Single(x => x.Name == property.Name).Value = (value != null ? value.ToString() : null);
                }
            }
            unitOfWork.SaveChanges();
            // Reloading keeps the shared WorkContext copy in step with what was just saved.
            WorkContext.SysSetting = getSetting(unitOfWork);
        }

        /// <summary>
        /// Updates an existing row only. An unknown name is ignored, and then nothing is saved or
        /// reloaded.
        /// </summary>
        public static void SaveSetting(AdvancedIAP_WinFormsEntities unitOfWork, string settingName, string settingValue)
        {
            Setting Setting = unitOfWork.Settings.FirstOrDefault(x => x.Name == settingName);
            if (Setting != null)
            {
                Setting.Value = settingValue;
                unitOfWork.SaveChanges();
                WorkContext.SysSetting = getSetting(unitOfWork);
            }
        }
    }
}
