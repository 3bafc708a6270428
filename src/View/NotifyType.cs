namespace Advanced_JALDELIX.View
{
    /// <summary>
    /// Success comes first, so it is the zero default of an unset value.
    /// </summary>
    public enum NotifyType{ Success, Info, Warning,Danger };  
}
