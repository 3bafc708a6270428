/*
 * Supplies Arabic text for DevExpress bar, menu, toolbar and ribbon captions by overriding
 * BarLocalizer. GetLocalizedString maps each listed BarString id to a fixed Arabic string.
 * RibbonToolbarCaption and every unlisted id go to the base localizer, so those keep the library's
 * default text. The strings appear only once an instance of this class is made the active bar
 * localizer.
 */
using DevExpress.XtraBars.Localization;

namespace Advanced_JALDELIX.Core.CustomDevExpress
{
    public class ArBarLocalizer : BarLocalizer
    {
        /// <summary>
        /// Reports the localizer's language name in Arabic. The strings returned below do not
        /// depend on it.
        /// </summary>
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
                // An ampersand marks the character after it as the keyboard access key in a menu
                // caption, so moving or removing it changes the shortcut.
                case BarString.AddOrRemove: return "&إضافة أو إزالة أزرار";
                case BarString.BarAllItems: return "(كل العناصر)";
                case BarString.BarUnassignedItems: return "(عناصر غير محددة)";
                case BarString.CustomizeButton: return "&تخصيص...";
                case BarString.CustomizeWindowCaption: return "تخصيص";
                case BarString.MenuAnimationFade: return "تلاشى";
                case BarString.MenuAnimationNone: return "بدون";
                case BarString.MenuAnimationRandom: return "عشوائى";
                case BarString.MenuAnimationSlide: return "انزلاق";
                case BarString.MenuAnimationSystem: return "(الافتراضى للنظام)";
                case BarString.MenuAnimationUnfold: return "انفتاح";
                case BarString.NewMenuName: return "القائمة الرئيسية";
                case BarString.NewStatusBarName: return "شريط الحالة";
                case BarString.NewToolbarCaption: return "شريط أدوات جديد";
                // {0} is a composite-format placeholder that the library fills in. Dropping it
                // loses the inserted value.
                case BarString.NewToolbarCustomNameFormat: return "مخصص {0}";
                case BarString.NewToolbarName: return "الأدوات";
                // None maps to an empty string, not to the base text.
                case BarString.None: return "";
                case BarString.PopupMenuEditor: return "محرر القائمة";
                case BarString.RenameToolbarCaption: return "إعادة تسمية شريط الأدوات";
                // The quoted {0} receives the name of the bar being reset.
                case BarString.ResetBar: return "- هل تريد حقا إلغاء التغييرات التى تمت على الشريط '{0}' ؟";
                case BarString.ResetBarCaption: return "تخصيص";
                case BarString.ResetButton: return "&إعادة تعيين شريط الأدوات";
                case BarString.RibbonAllPages: return "(كل الصفحات)";
                case BarString.RibbonGalleryFilter: return "كل المجموعات";
                // The filter entry and the no-filter entry return the same text.
                case BarString.RibbonGalleryFilterNone: return "كل المجموعات";
                case BarString.RibbonToolbarAbove: return "&إظهار شريط الوصول السريع أعلى الشريط";
                case BarString.RibbonToolbarAdd: return "&إضافة إلى شريط الوصول السريع";
                case BarString.RibbonToolbarBelow: return "&إظهار شريط الوصول السريع أسفل الشريط";
                // Here the ampersand follows the first letter, so the second letter becomes the
                // access key.
                case BarString.RibbonToolbarMinimizeRibbon: return "ت&صغير الشريط";
                case BarString.RibbonToolbarRemove: return "&إزالة من شريط الوصول السريع";
                case BarString.RibbonToolbarCaption: return base.GetLocalizedString(id);
                case BarString.RibbonUnassignedPages: return "(صفحات غير محددة)";
                case BarString.ToolbarNameCaption: return "&اسم شريط الأدوات:";
                default: return base.GetLocalizedString(id);
                
            }
        }
    }
}
