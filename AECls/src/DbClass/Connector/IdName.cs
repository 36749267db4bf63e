namespace GALTENIX.DbClass.Connector
{
    /// <summary>
    /// 識別子と名前の組 (getFieldObj's table of Field members and their column names).
    /// </summary>
    public class IdName<TId, TName>
    {
        public TId id;
        public TName name;

        public IdName(TId id, TName name)
        {
            this.id = id;
            this.name = name;
        }
    }
}
