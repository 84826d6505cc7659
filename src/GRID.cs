namespace SpriteTool
{
    /// <summary>
    /// What a mouse press on the timeline grabbed.
    /// </summary>
    public enum GRID
    {
        NONE,
        BAR,
        LAYER,
        TICK_ADD,
        TICK_MOVE,
    }
}
