namespace SpriteTool
{
    /// <summary>
    /// Marks the objects a project holds.
    /// </summary>
    public interface IObject
    {
    }
}
