using DevExpress.XtraTreeList.Localization;

namespace Advanced_JALDELIX.Core.CustomDevExpress
{
    public class ArTreeLocalizer : TreeListLocalizer
    {

        public override string Language
        {
            get { return "العربية"; }
        }

        public override string GetLocalizedString(DevExpress.XtraTreeList.Localization.TreeListStringId id)
        {
            switch (id)
            {
                case TreeListStringId.MenuFooterSum: return "Сумма";
                case TreeListStringId.MenuFooterMin: return "Минимум";
                case TreeListStringId.MenuFooterMax: return "Максимум";
                case TreeListStringId.MenuFooterCount: return "Количество";
                case TreeListStringId.MenuFooterAverage: return "Среднее";
                case TreeListStringId.MenuFooterNone: return "Нет";
                case TreeListStringId.MenuFooterAllNodes: return "все узлы";
                case TreeListStringId.MenuFooterSumFormat: return "Сумма={0:#.##}";
                case TreeListStringId.MenuFooterMinFormat: return "Минимум={0}";
                case TreeListStringId.MenuFooterMaxFormat: return "Максимум={0}";
                case TreeListStringId.MenuFooterCountFormat: return "Кол-во={0}";
                case TreeListStringId.MenuFooterAverageFormat: return "Среднее={0:#.##}";
                case TreeListStringId.MenuColumnSortAscending: return "ترتيب تصاعدى";
                case TreeListStringId.MenuColumnSortDescending: return "ترتيب تنازلى";
                case TreeListStringId.MenuColumnColumnCustomization: return "Выбор колонок";
                case TreeListStringId.MenuColumnBestFit: return "Подбор ширины";
                case TreeListStringId.MenuColumnBestFitAllColumns: return "Подбор ширины (все колонки)";
                case TreeListStringId.ColumnCustomizationText: return "Настройка";
                case TreeListStringId.ColumnNamePrefix: return "кол";
                case TreeListStringId.PrintDesignerHeader: return "Настройка печати";
                case TreeListStringId.PrintDesignerDescription: return "Настроить опции печати для текущего списка.";
                case TreeListStringId.InvalidNodeExceptionText: return "Хотите исправить значение?";
                case TreeListStringId.MultiSelectMethodNotSupported: return "Указанный метод не будет работать, когда OptionsBehavior.MultiSelect выключена.";
            }
            return id.ToString();
        }

    }
}
