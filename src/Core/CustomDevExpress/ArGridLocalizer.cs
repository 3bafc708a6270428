/*
 * Supplies Arabic captions, menu items, dialog text and messages for the DevExpress data grid by
 * overriding GridLocalizer. GetLocalizedString switches over the GridStringId values it translates
 * and returns a fixed string for each one. Any id that is not matched leaves the switch, and the
 * base localizer answers it with the library default. LayoutHelper.RestoreLayout makes a new
 * instance the active grid localizer before it restores layouts, so this text applies to grids
 * shown after that call.
 */
using DevExpress.Utils.Localization;
using DevExpress.XtraGrid.Localization;


namespace Advanced_JALDELIX.Core.CustomDevExpress
{
    public class ArGridLocalizer : GridLocalizer
    {
        public override string Language
        {
            get
            {
                return "العربية";
            }
        }

        /// <summary>
        /// Each matched case returns a literal, so the result for a translated id never varies.
        /// Unmatched ids reach the return after the switch.
        /// </summary>
        public override string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                case GridStringId.FilterBuilderCaption: return "تصفية متقدمة"; 
                case GridStringId.FilterBuilderOkButton: return "تم";
                case GridStringId.FileIsNotFoundError: return "الملف {0} غير موجود";
                case GridStringId.SearchLookUpAddNewButton: return "SearchLookUpAddNewButton";
                case GridStringId.SearchLookUpMissingRows: return "SearchLookUpMissingRows";
                case GridStringId.SearchForBand: return "SearchForBand";
                // Text of the prompt the grid shows when an edited value is rejected; it asks the
                // user whether to correct the value.
                case GridStringId.ColumnViewExceptionMessage: return "هل تريد تصحيح القيمة ؟";
                case GridStringId.CustomizationCaption: return "التوضيح";
                case GridStringId.CustomizationColumns: return "الأعمدة";
                case GridStringId.CustomizationBands: return "الفئات";
                case GridStringId.PopupFilterAll: return "(كل)";
                case GridStringId.PopupFilterCustom: return "(مخصص...)";
                case GridStringId.PopupFilterBlanks: return "(فارغ)";
                case GridStringId.PopupFilterNonBlanks: return "(غير فارغ)";
                case GridStringId.CustomFilterDialogFormCaption: return "تصفية مخصصة";
                case GridStringId.CustomFilterDialogCaption: return "إظهار فقط تلك البيانات التي قيمتها :";
                // These are the And/Or choices that join the two conditions of the custom filter
                // dialog.
                case GridStringId.CustomFilterDialogRadioAnd: return "و";
                case GridStringId.CustomFilterDialogRadioOr: return "أو";
                case GridStringId.CustomFilterDialogOkButton: return "نعم";
                case GridStringId.CustomFilterDialogClearFilter: return "مسح التصفية";
                case GridStringId.CustomFilterDialogCancelButton: return "إلغاء";
                case GridStringId.CustomFilterDialog2FieldCheck: return "حقل";
                case GridStringId.FilterBuilderApplyButton: return "تصفية";
                case GridStringId.FilterBuilderCancelButton:return "لإلغاء التصفية";
                case GridStringId.FilterPanelCustomizeButton:return "تعديل التصفية";
                // Names of the footer summary types offered in the footer context menu. The Format
                // entries below are the templates used to display the computed value.
                case GridStringId.MenuFooterSum: return"مجموع";
                case GridStringId.MenuFooterMin: return"الحد الأدنى";
                case GridStringId.MenuFooterMax: return"الحد الأقصى";
                case GridStringId.MenuFooterCount: return"عدد" ;
                case GridStringId.MenuFooterAverage: return"متوسط" ;
                case GridStringId.MenuFooterNone:return"لا شيء" ;
                // {0:#.##} prints at most two decimals and drops trailing zeros. For example,
                // 1234.567 shows as مجموع=1234.57 and 5.0 shows as مجموع=5. With the # pattern, a
                // zero sum renders as an empty number.
                case GridStringId.MenuFooterSumFormat: return"مجموع={0:#.##}";
                // Min, max and count use a bare {0}, so the value appears with its default
                // formatting.
                case GridStringId.MenuFooterMinFormat: return"الحد الأدنى={0}";
                case GridStringId.MenuFooterMaxFormat: return"الحد الأقصى={0}";
                case GridStringId.MenuFooterCountFormat: return"عدد={0}";
                // Uses the same two-decimal pattern as the sum, so an average of 2.5 shows as
                // متوسط=2.5.
                case GridStringId.MenuFooterAverageFormat: return"متوسط={0:#.##}";
                case GridStringId.MenuColumnRemoveColumn: return"إزالة عمود";
                case GridStringId.MenuColumnColumnCustomization: return"تخصيص الأعمدة";
                case GridStringId.MenuColumnBestFit: return "عرض مناسب";
                case GridStringId.MenuColumnFilter: return"تصفية";
                case GridStringId.MenuColumnFilterEditor: return"تصفية مخصصة";
                // Show and hide labels for the auto filter row toggle in the column header menu.
                case GridStringId.MenuColumnAutoFilterRowShow: return "إظهار التصفية السريعة";
                case GridStringId.MenuColumnAutoFilterRowHide: return "إخفاء التصفية السريعة";
                case GridStringId.MenuColumnClearFilter: return "إلغاء التصفية";
                case GridStringId.MenuColumnBestFitAllColumns: return "عرض مناسب لكل الأعمدة";
                case GridStringId.MenuColumnSortAscending: return "ترتيب تصاعدى";
                case GridStringId.MenuColumnSortDescending: return "ترتيب تنازلى";
                case GridStringId.MenuColumnClearSorting: return "إلغاء الترتيب";
                case GridStringId.MenuColumnClearAllSorting: return "إلغاء كل الترتيب";
                case GridStringId.CardViewQuickCustomizationButtonSort: return "ترتيب :";
                // The summary-based ascending sort reuses the wording of the plain ascending sort.
                case GridStringId.MenuColumnSortBySummaryAscending: return"ترتيب تصاعدى" ;
                case GridStringId.MenuColumnSortGroupBySummaryMenu: return"ترتيب بواسطة التجميع";
                case GridStringId.MenuColumnGroupSummaryEditor: return "خيارات التجميع...";
                // Summary type names, buttons and tab captions of the group summary editor dialog.
                case GridStringId.GroupSummaryEditorSummaryCount :return"العدد";
                case GridStringId.GroupSummaryEditorSummaryMax :return"الحد الأقصى";
                case GridStringId.GroupSummaryEditorSummaryMin :return"الحد الأدنى";
                case GridStringId.GroupSummaryEditorSummaryAverage :return"المتوسط";
                case GridStringId.GroupSummaryEditorSummarySum :return"المجموع";
                case GridStringId.GroupSummaryEditorFormOkButton : return"تطبيق";
                case GridStringId.GroupSummaryEditorFormCancelButton: return"إلغاء";
                case GridStringId.GroupSummaryEditorFormItemsTabCaption: return"الحقول";
                case GridStringId.GroupSummaryEditorFormOrderTabCaption: return"الترتيب";
                // Group, ungroup and group panel entries of the column header menu.
                case GridStringId.MenuColumnGroup: return"تجميع حسب هذا العمود";
                case GridStringId.MenuColumnUnGroup : return"إلغاء التجميع";
                case GridStringId.MenuColumnGroupBox :return  "لوحة تجميع";
                case GridStringId.MenuGroupPanelFullExpand: return "فتح الكل";
                case GridStringId.MenuGroupPanelFullCollapse: return "إغلاق الكل";
                case GridStringId.MenuGroupPanelClearGrouping: return "إلغاء التجميع";
                // Hint text shown inside the group panel.
                case GridStringId.GridGroupPanelText: return "لوحة التجميع : قم بسحب أي عمود إلى هنا . لتتمكن من التصفية بهذا العمود";
                case GridStringId.MenuGroupPanelHide: return "إخفاء لوحة التجميع";
                case GridStringId.MenuGroupPanelShow: return "إظهار لوحة التجميع";
                // Print designer captions, one for each view kind: banded grid, plain grid and
                // card view.
                case GridStringId.PrintDesignerBandedView: return "إعداد الطباعة (الجدول مع الفئات)";
                case GridStringId.PrintDesignerGridView: return "إعداد الطباعة (جدول)";
                case GridStringId.PrintDesignerCardView: return "إعداد الطباعة (كارت)";
                case GridStringId.PrintDesignerBandHeader: return "قطاع";
                case GridStringId.PrintDesignerDescription: return "تخصيص خيارات الطباعة للعرض الحالي";
                case GridStringId.CardViewNewCard: return "بطاقة جديدة";
                case GridStringId.CardViewQuickCustomizationButton: return "تخصيص سريع";
                case GridStringId.CardViewQuickCustomizationButtonFilter: return "تصفية :";
                case GridStringId.GridNewRowText: return "انقر هنا لإضافة سطر جديد.";
                // All relative-date interval captions live in one string, ordered from earlier,
                // through today, to later, with empty entries between the separators. Any edit
                // must keep the number and order of the entries.
                case GridStringId.GridOutlookIntervals: return "في وقت سابق ؛ الشهر الماضي ؛ قبل ثلاثة أسابيع ؛ قبل أسبوعين ؛ الأسبوع الماضي ؛؛؛؛؛؛؛؛ أمس ؛ اليوم ؛ غدا ؛؛؛؛؛؛؛ ؛ الأسبوع المقبل ؛ في غضون أسبوعين ؛ في غضون ثلاثة أسابيع ؛ الشهر المقبل ؛ في وقت لاحق من شهر واحد ؛";
                case GridStringId.FindControlClearButton: return "مسح البحث";
                case GridStringId.FindControlFindButton: return "بحث";
                // Placeholder shown in the find panel's search box while the box is empty.
                case GridStringId.FindNullPrompt: return "أدخل كلمة البحث";
                // Prompts shown in the custom filter dialog when a condition has no value or no
                // operator chosen.
                case GridStringId.CustomFilterDialogEmptyValue: return "أدخل قيمة معيار التصفية";
                case GridStringId.CustomFilterDialogEmptyOperator: return "اختار معيار التصفية";
            }
            // Reached for every id the switch does not handle; the base localizer supplies the
            // default text.
            return base.GetLocalizedString(id);
        }
    }
}
