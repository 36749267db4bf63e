namespace GALTENIX.BaseControl
{
    /// <summary>
    /// GALTENIX のラベル
    /// </summary>
    public class BaseLabel : Selveno.Talraro.Common.CustomControl.ExLabel
    {
    }
}
