namespace GALTENIX.BaseControl
{
    /// <summary>
    /// GALTENIX のボタン
    /// </summary>
    public class BaseButton : System.Windows.Forms.Button
    {
    }
}
