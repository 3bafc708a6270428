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
                case VGridStringId.RowCustomizationText: return "Настроить";
                case VGridStringId.RowCustomizationNewCategoryFormText: return "Новая категория";
                case VGridStringId.RowCustomizationNewCategoryFormLabelText: return "Название:";
                case VGridStringId.RowCustomizationNewCategoryText: return "&Новая...";
                case VGridStringId.RowCustomizationDeleteCustomCategoryText: return "&Удалить";
                case VGridStringId.InvalidRecordExceptionText: return "Хотите исправить значение?";
                case VGridStringId.RowCustomizationTabPageCategoriesText: return "Категории";
                case VGridStringId.RowCustomizationTabPageRowsText: return "Ряды";
                case VGridStringId.StyleCreatingMessageErrorText: return "Создание пользовательского стиля";
            }
         return id.ToString();
        }

    }
}
