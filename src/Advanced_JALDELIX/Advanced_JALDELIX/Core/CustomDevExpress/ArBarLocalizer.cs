using DevExpress.XtraBars.Localization;

namespace Advanced_JALDELIX.Core.CustomDevExpress
{
    public class ArBarLocalizer : BarLocalizer
    {
        public override string Language
        {
            get
            {
                return "العربية";
            }
        }

        public override string GetLocalizedString(BarString id)
        {
            switch (id)
            {
                case BarString.AddOrRemove: return "&Добавить или удалить кнопку";
                case BarString.BarAllItems: return "(Все позиции)";
                case BarString.BarUnassignedItems: return "(Неопределённые позиции)";
                case BarString.CustomizeButton: return "&Пользовательские...";
                case BarString.CustomizeWindowCaption: return "Пользовательские";
                case BarString.MenuAnimationFade: return "Полиняйте";
                case BarString.MenuAnimationNone: return "Нет";
                case BarString.MenuAnimationRandom: return "Произвольный";
                case BarString.MenuAnimationSlide: return "Слайд";
                case BarString.MenuAnimationSystem: return "(Системные по умолчанию)";
                case BarString.MenuAnimationUnfold: return "Откройтесь";
                case BarString.NewMenuName: return "Главное меню";
                case BarString.NewStatusBarName: return "Панель статуса";
                case BarString.NewToolbarCaption: return "Новая панель инструментов";
                case BarString.NewToolbarCustomNameFormat: return "Пользовательский {0}";
                case BarString.NewToolbarName: return "Инструменты";
                case BarString.None: return "";
                case BarString.PopupMenuEditor: return "Редактор меню";
                case BarString.RenameToolbarCaption: return "Переименовать панель инструментов";
                case BarString.ResetBar: return "- Вы действительно хотите восстановить изменения сделанные на '{0}' панели?";
                case BarString.ResetBarCaption: return "Пользовательские";
                case BarString.ResetButton: return "&Восстановление панели инструментов";
                case BarString.RibbonAllPages: return "(Все страницы)";
                case BarString.RibbonGalleryFilter: return "Все группы";
                case BarString.RibbonGalleryFilterNone: return "Все группы";
                case BarString.RibbonToolbarAbove: return "&Показать панель быстрого доступа над контролом";
                case BarString.RibbonToolbarAdd: return "&Добавить в панель быстрого доступа";
                case BarString.RibbonToolbarBelow: return "&Показать панель быстрого доступа под контролом";
                case BarString.RibbonToolbarMinimizeRibbon: return "М&инимизировать панель";
                case BarString.RibbonToolbarRemove: return "&Удалить из панели быстрого доступа";
                case BarString.RibbonToolbarCaption: return BarString.RibbonToolbarCaption + "";
                case BarString.RibbonUnassignedPages: return "(Неопределённые страницы)";
                case BarString.ToolbarNameCaption: return "&Имя панели инструментов:";
                default: return id + "";
                
            }
        }
    }
}
