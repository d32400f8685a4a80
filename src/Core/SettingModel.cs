/*
 * Typed view of the Settings table. SettingService maps each property to a row of the same name,
 * so renaming a property breaks that link.
 */
namespace Z.Data.Core
{
    public class SettingModel
    {
        public bool UseAdditionalDiscount { get; set; }
        public decimal MaxAdditionalDiscountAmout { get; set; }
        public int? DefaultCustomerId { get; set; }
        public string Licence { get; set; }

        public bool UseCashier { get; set; }
        public string LayoutReportFolderPath { get; set; }

        public bool FastSalesInvoice { get; set; }
    }

}
