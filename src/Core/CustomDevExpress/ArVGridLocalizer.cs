/*
 * Supplies Arabic text for the DevExpress vertical grid by overriding VGridLocalizer. It covers
 * the row customization form, the category dialog and the record validation message. Any other id
 * falls back to the base localizer. LayoutHelper.RestoreLayout makes a new instance active.
 */
using DevExpress.XtraVerticalGrid.Localization;

namespace Advanced_JALDELIX.Core.CustomDevExpress
{
    public class ArVGridLocalizer : VGridLocalizer
    {
        public override string Language
        {
            get
            {
                return "العربية";
            }
        }
        public override string GetLocalizedString(VGridStringId id)
        {
            switch (id)
            {
                case VGridStringId.RowCustomizationText: return "تخصيص";
                case VGridStringId.RowCustomizationNewCategoryFormText: return "مجموعة جديدة";
                case VGridStringId.RowCustomizationNewCategoryFormLabelText: return "الاسم:";
                // The ampersand makes the next letter the access key of the New and Delete
                // buttons.
                case VGridStringId.RowCustomizationNewCategoryText: return "&جديدة...";
                case VGridStringId.RowCustomizationDeleteCustomCategoryText: return "&حذف";
                case VGridStringId.InvalidRecordExceptionText: return "هل تريد تصحيح القيمة ؟";
                case VGridStringId.RowCustomizationTabPageCategoriesText: return "المجموعات";
                case VGridStringId.RowCustomizationTabPageRowsText: return "الصفوف";
                case VGridStringId.StyleCreatingMessageErrorText: return "إنشاء نمط مخصص";
            }
         // Ids not listed keep the library default.
         return base.GetLocalizedString(id);
        }

    }
}
