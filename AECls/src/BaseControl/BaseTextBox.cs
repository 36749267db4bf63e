namespace GALTENIX.BaseControl
{
    /// <summary>
    /// GALTENIX のテキストボックス
    /// </summary>
    public class BaseTextBox : Selveno.Talraro.Common.CustomControl.ExTextBox
    {
    }
}
