/*
 * Supplies Arabic text for the built-in captions, hints, menu items, messages and filter wording
 * of DevExpress editor controls. The class overrides the library's Localizer: Language names the
 * language, and GetLocalizedString maps each StringId a control asks for to a fixed string through
 * one switch. Ids with no case go to the base localizer, so those controls show the library's
 * default text instead of failing. No state is kept and every call is a plain lookup, so one
 * instance can serve all editors once it is made the active localizer.
 */
using DevExpress.XtraEditors.Controls;

using System;

namespace Advanced_JALDELIX.Core.CustomDevExpress
{
    /// <summary>
    /// Subclass of the DevExpress editors Localizer; only the language name and the per-id text are
    /// replaced, and everything else comes from the base class.
    /// </summary>
    public class ArLocalizer : Localizer
    {
        /// <summary>
        /// Reports the language this localizer provides, written in Arabic script rather than as a
        /// culture code.
        /// </summary>
        public override string Language
        {
            get { return "العربية"; }
        }

        /// <summary>
        /// Returns the display text for one StringId. Every case returns at once, so there is no
        /// fall-through between cases, and the order of the cases does not affect the result.
        /// </summary>
        public override string GetLocalizedString(StringId id)
        {
            // C# rejects duplicate case labels, so each StringId can appear only once here; to
            // change a translation, edit the existing case rather than adding another.
            switch (id)
            {
                // The same text is returned for PictureEditOpenFileErrorCaption further down, so
                // both error dialogs share one caption.
                case StringId.CaptionError:
                    return "خطأ";

                //PopupFilterControl
                case StringId.FilterGroupAnd:
                    // The four group commands map to And, Or, NotAnd and NotOr in that order; the
                    // bracketed word is the operator the new group will use, so keep each pairing
                    // when editing.
                    return "إضافة مجموعة تصفية ( و )";
                case StringId.FilterGroupOr:
                    return "إضافة مجموعة تصفية ( أو )";
                case StringId.FilterGroupNotAnd:
                    return "إضافة مجموعة تصفية ( ولا )";
                case StringId.FilterGroupNotOr:
                    return "إضافة مجموعة تصفية ( أو لا )";
                case StringId.FilterMenuGroupAdd:
                    return "إضافة مجموعة تصفية إلى القائمة";
                case StringId.FilterMenuConditionAdd:
                    return "إضافة شرط تصفية إلى القائمة";
                case StringId.FilterMenuClearAll:
                    return "مسح الكل";

                case StringId.InvalidValueText:
                    return "قيمة غير صحيحة";

                //CheckEdit
                case StringId.CheckChecked:
                    // The three CheckEdit states (checked, unchecked, indeterminate) each get
                    // their own wording, so a tri-state check box shows three different texts.
                    return "تمت الإشارة";
                case StringId.CheckUnchecked:
                    return "لم تتم الإشارة";
                case StringId.CheckIndeterminate:
                    return "إشارة غير محددة";

                //DateEdit
                case StringId.DateEditToday:
                    return "اليوم";
                case StringId.DateEditClear:
                    return "مسح";

                // These are the general OK and Cancel ids; the message box buttons have their own
                // ids below and currently return the same words, so changing one pair does not
                // change the other.
                case StringId.OK:
                    return "تم";
                case StringId.Cancel:
                    return "إلغاء";

                //DataNavigators
                case StringId.NavigatorFirstButtonHint:
                    // The navigator hints describe record movement (first, previous, previous
                    // page, next, next page, last) followed by the edit commands (append, remove,
                    // edit, end edit, cancel edit).
                    return "أولا";
                case StringId.NavigatorPreviousButtonHint:
                    return "السابق";
                case StringId.NavigatorPreviousPageButtonHint:
                    return "الصفحة السابقة";
                case StringId.NavigatorNextButtonHint:
                    return "التالى";
                case StringId.NavigatorNextPageButtonHint:
                    return "الصفحة التالية";
                case StringId.NavigatorLastButtonHint:
                    return "الأخير";
                case StringId.NavigatorAppendButtonHint:
                    return "إضافة";
                case StringId.NavigatorRemoveButtonHint:
                    return "حذف";
                case StringId.NavigatorEditButtonHint:
                    return "تعديل";
                case StringId.NavigatorEndEditButtonHint:
                    return "إنهاء";
                case StringId.NavigatorCancelEditButtonHint:
                    return "إلغاء التعديل";
                case StringId.NavigatorTextStringFormat:
                    // Composite format string: {0} and {1} are filled in by the navigator and must
                    // stay in the text, or formatting loses the numbers; with 3 and 10 the result
                    // reads as record 3 of 10.
                    return "سجل {0} من {1}";

                //ImageEdit
                case StringId.PictureEditMenuCut:
                    return "قص";
                case StringId.PictureEditMenuCopy:
                    return "نسخ";
                case StringId.PictureEditMenuPaste:
                    return "لصق";
                case StringId.PictureEditMenuDelete:
                    return "حذف";
                case StringId.PictureEditMenuLoad:
                    return "تحميل";
                case StringId.PictureEditMenuSave:
                    return "حفظ";
                case StringId.PictureEditOpenFileTitle:
                    return "فتح";
                case StringId.PictureEditSaveFileTitle:
                    return "حفظ باسم ...";
                case StringId.PictureEditOpenFileError:
                    return "لا يمكن تحميل الصورة من هذا الملف.";
                case StringId.PictureEditOpenFileErrorCaption:
                    return "خطأ";

                //LookUpEdit
                case StringId.LookUpEditValueIsNull:
                    // The square brackets are part of the text the lookup shows when it has no
                    // value, matching the bracketed empty-picture text further down.
                    return "[لا توجد بيانات]";
                case StringId.LookUpInvalidEditValueType:
                    return "قيمة غير صحيحة";
                case StringId.LookUpColumnDefaultName:
                    return "الاسم الافتراضى";

                // Left in English. The string uses the WinForms file-dialog filter syntax of
                // description|pattern pairs joined by '|', giving six entries here (bmp, gif,
                // jpg/jpeg, ico, all pictures, all files). The last pair has no trailing '|',
                // because an odd number of parts makes the dialog reject the filter.
                case StringId.PictureEditOpenFileFilter:
                    return "Bitmap Files (*.bmp)|*.bmp|" +
                           "Graphics Interchange Format (*.gif)|*.gif|" +
                           "JPEG File Interchange Format (*.jpg;*.jpeg)|*.jpg;*.jpeg|" +
                           "Icon Files (*.ico)|*.ico|" +
                           "All Picture Files |*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png;*.tif|" +
                           "All Files |*.*";
                case StringId.PictureEditSaveFileFilter:
                    // Same description|pattern syntax as the open filter, with three entries (bmp,
                    // gif, jpg), so the save dialog offers only those three formats.
                    return "Bitmap Files (*.bmp)|*.bmp|" +
                           "Graphics Interchange Format (*.gif)|*.gif|" +
                           "JPEG File Interchange Format (*.jpg)|*.jpg";

                case StringId.MaskBoxValidateError:
                    // Shown when a masked editor loses focus with an incomplete value; the \r\n
                    // breaks put the Yes, No and Cancel explanations on separate lines, and the
                    // three answers must stay in that order to match the buttons.
                    return "إدخال القيمة غير مكتمل. هل تريد أن تضيف؟\r\n\t\r\n\t\r\nنعم - ارجع إلى المحرر وصحح القيمة.\r\nلا - اترك القيمة كما هي.\r\nإلغاء - إعادة الضبط إلى القيمة السابقة.\t";
                case StringId.UnknownPictureFormat:
                    return "تنسيق بيانات غير معروف";
                case StringId.DataEmpty:
                    return "[بدون صورة]";
                case StringId.NotValidArrayLength:
                    // Library error text for an array of the wrong length, one of the non-visual
                    // messages the editors can raise.
                    return "طول المصفوفة غير صحيح";

                //ImagePopup
                case StringId.ImagePopupEmpty:
                    return "(فارغ)";
                case StringId.ImagePopupPicture:
                    return "(صورة)";

                //ColorEdit
                case StringId.ColorTabCustom:
                    return "مخصص";
                case StringId.ColorTabWeb:
                    return "ويب";
                case StringId.ColorTabSystem:
                    return "نظام";

                //Calculator
                case StringId.CalcButtonMC:
                    // Calculator keys keep their Latin abbreviations so the layout matches the
                    // usual key labels; only Back and the calculation error are translated, and
                    // Sqrt is shown as "Sqr".
                    return "MC";
                case StringId.CalcButtonMR:
                    return "MR";
                case StringId.CalcButtonMS:
                    return "MS";
                case StringId.CalcButtonMx:
                    return "M+";
                case StringId.CalcButtonSqrt:
                    return "Sqr";
                case StringId.CalcButtonBack:
                    return "عودة";
                case StringId.CalcButtonCE:
                    return "CE";
                case StringId.CalcButtonC:
                    return "C";
                case StringId.CalcError:
                    return "خطأ في الحساب";

                //TabHeader
                case StringId.TabHeaderButtonPrev:
                    // Prev scrolls left and Next scrolls right in this wording, which describes
                    // screen direction rather than reading order.
                    return "قم بالتمرير لليسار";
                case StringId.TabHeaderButtonNext:
                    return "قم بالتمرير لليمين";
                case StringId.TabHeaderButtonClose:
                    return "إغلاق";

                //XtraMessageBox
                case StringId.XtraMessageBoxOkButtonText:
                    // Message box buttons: OK, Cancel, Yes, No, Abort, Retry and Ignore each have
                    // their own id, so every standard button set shows Arabic labels.
                    return "تم";
                case StringId.XtraMessageBoxCancelButtonText:
                    return "إلغاء";
                case StringId.XtraMessageBoxYesButtonText:
                    return "نعم";
                case StringId.XtraMessageBoxNoButtonText:
                    return "لا";
                case StringId.XtraMessageBoxAbortButtonText:
                    return "خروج";
                case StringId.XtraMessageBoxRetryButtonText:
                    return "أعد المحاولة";
                case StringId.XtraMessageBoxIgnoreButtonText:
                    return "تجاهل";

                //TextEdit
                case StringId.TextEditMenuUndo:
                    // Context-menu items of plain text editors, in the order undo, cut, copy,
                    // paste, delete, select all.
                    return "تراجع";
                case StringId.TextEditMenuCut:
                    return "قص";
                case StringId.TextEditMenuCopy:
                    return "نسخ";
                case StringId.TextEditMenuPaste:
                    return "لصق";
                case StringId.TextEditMenuDelete:
                    return "حذف";
                case StringId.TextEditMenuSelectAll:
                    return "تحديد الكل";

                //String Filter
                case StringId.FilterClauseAnyOf:
                    // Operator names offered in the filter editor's clause list; BetweenAnd is the
                    // wording placed between the two operands of a range condition.
                    return "أي من";
                case StringId.FilterClauseBeginsWith:
                    return "يبدأ بـ";
                case StringId.FilterClauseBetween:
                    return "بين";
                case StringId.FilterClauseBetweenAnd:
                    return "بين و ";
                case StringId.FilterClauseContains:
                    return "يحتوى على";
                case StringId.FilterClauseDoesNotContain:
                    return "لا يحتوى على";
                case StringId.FilterClauseDoesNotEqual:
                    return "لا يساوى";
                case StringId.FilterClauseEndsWith:
                    return "ينتهى بـ";
                case StringId.FilterClauseEquals:
                    return "يساوي";
                case StringId.FilterClauseGreater:
                    return "أكبر من";
                case StringId.FilterClauseGreaterOrEqual:
                    return "أكبر من أو يساوى";
                case StringId.FilterClauseIsNotNull:
                    return "تحتوى على قيم";
                case StringId.FilterClauseIsNotNullOrEmpty:
                    return "تحتوى على قيم أو ليست فارغة";
                case StringId.FilterClauseIsNull:
                    return "لا تحتوى على قيم";
                case StringId.FilterClauseIsNullOrEmpty:
                    return "لا تحتوى على قيم أو فارغة";
                case StringId.FilterClauseLess:
                    return "أقل من";
                case StringId.FilterClauseLessOrEqual:
                    return "أقل من أو يساوى";
                case StringId.FilterClauseLike:
                    return "مثل ( صيغة )";
                case StringId.FilterClauseNoneOf:
                    return "ليس أى من";
                case StringId.FilterClauseNotBetween:
                    return "ليس بين";
                case StringId.FilterClauseNotLike:
                    return "ليس مثل ( صيغة )";
                case StringId.FilterCriteriaInvalidExpression:
                    return "الصيغة غير صحيحة";
                case StringId.FilterCriteriaInvalidExpressionEx:
                    return "خطأ : الصيغة غير صحيحة";

                //Filter criteria
                case StringId.FilterCriteriaToStringBetween:
                    // The FilterCriteriaToString ids are a separate set from the FilterClause ids
                    // above, so the same operator can need text in both places, as Between does
                    // here and under FilterClauseBetween.
                    return "بين";
                case StringId.FilterCriteriaToStringFunctionAbs:
                    return "";
                case StringId.FilterCriteriaToStringFunctionAcos:
                    return "";
                case StringId.FilterCriteriaToStringFunctionAddDays:
                    // The date-arithmetic function names cover days, hours, milliseconds, minutes,
                    // months, seconds and years, each rendered as an add verb followed by the
                    // unit.
                    return "أضف أيام";
                case StringId.FilterCriteriaToStringFunctionAddHours:
                    return "أضف ساعات";
                case StringId.FilterCriteriaToStringFunctionAddMilliSeconds:
                    return "أضف ميلى ثانية";
                case StringId.FilterCriteriaToStringFunctionAddMinutes:
                    return "أضف دقائق";
                case StringId.FilterCriteriaToStringFunctionAddMonths:
                    return "أضف شهور";
                case StringId.FilterCriteriaToStringFunctionAddSeconds:
                    return "أضف ثوانى";
                case StringId.FilterCriteriaToStringFunctionAddYears:
                    return "أضف سنوات";
                case StringId.FilterCriteriaToStringFunctionContains:
                    return "تحتوى على";
                case StringId.FilterCriteriaToStringFunctionEndsWith:
                    return "تنتهي بـ";
                case StringId.FilterCriteriaToStringFunctionIif:
                    return "إذا";
                case StringId.FilterCriteriaToStringFunctionInsert:
                    return "أدخل";
                case StringId.FilterCriteriaToStringFunctionIsNull:
                    return "فارغة ؟";
                case StringId.FilterCriteriaToStringFunctionIsNullOrEmpty:
                    return "لا تحتوى على قيم أو فارغة";
                case StringId.FilterCriteriaToStringFunctionLower:
                    return "أقل";
                case StringId.FilterCriteriaToStringFunctionMax:
                    return "أكبر";
                case StringId.FilterCriteriaToStringFunctionMin:
                    return "حد أدنى";
                case StringId.FilterCriteriaToStringFunctionStartsWith:
                    return "يبدأ بـ";
                case StringId.FilterCriteriaToStringGroupOperatorAnd:
                    // Group operators joining conditions when a criteria is shown as text, so a
                    // two-part Or filter reads with this word between its parts.
                    return "و";
                case StringId.FilterCriteriaToStringGroupOperatorOr:
                    return "أو";
                case StringId.FilterCriteriaToStringIsNotNull:
                    return "يحتوى على قيم";
                case StringId.FilterCriteriaToStringNotLike:
                    return "ليس مثل";
                case StringId.FilterCriteriaToStringBinaryOperatorLike:
                    return "مثل ( صيغة )";
                case StringId.FilterCriteriaToStringUnaryOperatorIsNull:
                    return "لا يحتوى على قيم";
                case StringId.FilterCriteriaToStringBinaryOperatorEqual:
                    return "يساوى";
                case StringId.FilterCriteriaToStringUnaryOperatorNot:
                    // Unary Not is used to negate a whole condition when the criteria is rendered
                    // as text.
                    return "لا";
                default:
                    // Any id without a case, including ids a newer library adds, falls back to the
                    // base localizer and gets its default text, so missing translations never
                    // leave a control without a caption.
                    return base.GetLocalizedString(id);
            }
        }
    }
}
