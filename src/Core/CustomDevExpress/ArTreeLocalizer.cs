/*
 * Supplies Arabic text for the DevExpress tree list by overriding TreeListLocalizer. It covers the
 * footer menu, column menu, customization, print designer and error messages. Ids the switch does
 * not translate fall through to the base localizer. LayoutHelper.RestoreLayout installs a new
 * instance as the active tree list localizer.
 */
using DevExpress.XtraTreeList.Localization;

namespace Advanced_JALDELIX.Core.CustomDevExpress
{
    public class ArTreeLocalizer : TreeListLocalizer
    {

        public override string Language
        {
            get { return "العربية"; }
        }

        public override string GetLocalizedString(TreeListStringId id)
        {
            switch (id)
            {
                case TreeListStringId.MenuFooterSum: return "المجموع";
                case TreeListStringId.MenuFooterMin: return "الحد الأدنى";
                case TreeListStringId.MenuFooterMax: return "الحد الأقصى";
                case TreeListStringId.MenuFooterCount: return "العدد";
                case TreeListStringId.MenuFooterAverage: return "المتوسط";
                // The footer menu item that sets no summary.
                case TreeListStringId.MenuFooterNone: return "بدون";
                case TreeListStringId.MenuFooterAllNodes: return "كل العناصر";
                // {0:#.##} keeps up to two decimals, so a sum of 10.256 shows as المجموع=10.26 and
                // 7.0 shows as المجموع=7.
                case TreeListStringId.MenuFooterSumFormat: return "المجموع={0:#.##}";
                case TreeListStringId.MenuFooterMinFormat: return "الحد الأدنى={0}";
                case TreeListStringId.MenuFooterMaxFormat: return "الحد الأقصى={0}";
                case TreeListStringId.MenuFooterCountFormat: return "العدد={0}";
                case TreeListStringId.MenuFooterAverageFormat: return "المتوسط={0:#.##}";
                case TreeListStringId.MenuColumnSortAscending: return "ترتيب تصاعدى";
                case TreeListStringId.MenuColumnSortDescending: return "ترتيب تنازلى";
                case TreeListStringId.MenuColumnColumnCustomization: return "اختيار الأعمدة";
                case TreeListStringId.MenuColumnBestFit: return "أفضل عرض";
                case TreeListStringId.MenuColumnBestFitAllColumns: return "أفضل عرض (كل الأعمدة)";
                case TreeListStringId.ColumnCustomizationText: return "تخصيص";
                case TreeListStringId.ColumnNamePrefix: return "عمود";
                case TreeListStringId.PrintDesignerHeader: return "إعدادات الطباعة";
                case TreeListStringId.PrintDesignerDescription: return "تخصيص خيارات الطباعة للقائمة الحالية.";
                case TreeListStringId.InvalidNodeExceptionText: return "هل تريد تصحيح القيمة ؟";
                // OptionsBehavior.MultiSelect is a property name, so it stays in Latin letters
                // inside the Arabic message.
                case TreeListStringId.MultiSelectMethodNotSupported: return "لا تعمل هذه الطريقة عندما يكون OptionsBehavior.MultiSelect غير مفعل.";
            }
            // Untranslated ids get the base localizer's default text.
            return base.GetLocalizedString(id);
        }

    }
}
