namespace CLDefine
{
    /// <summary>
    /// Marks a data item that can be handed to the database layer as a parameter set.
    /// </summary>
    public interface IDbParam
    {
    }
}
