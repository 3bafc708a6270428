/*
 * Holds seven Arabic event labels as const strings; consts are copied into calling code at compile
 * time, so callers in other assemblies keep the old text until rebuilt.
 */
namespace Advanced_JALDELIX.Tables
{
    class EventType
    {

        public const string CallFrom = "مكالمه من"; 
        public const string LetterFrom = "خطاب من";
        public const string CallTo = "مكالمه الى";
        public const string Meeting = "اجتماع";
        public const string LetterTo = "خطاب الى";
        public const string Comment = "تعليق";
        public const string Other = "اخرى:" ;

    }
}
