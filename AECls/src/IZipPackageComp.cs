namespace GALTENIX
{
    /// <summary>
    /// Package entry exposing its source object and the cart plan it carries.
    /// </summary>
    public interface IZipPackageComp
    {
        /// <summary>
        /// オリジナル情報
        /// </summary>
        object Tag { get; }
        
        /// <summary>
        /// カートの計画
        /// </summary>
        DbClass.Connector.cCnWkCart.cCartPlan CartPlan { get; }
    }
}
