namespace SpriteTool
{
    public enum MOUSE
    {
        MOVE,
        UP,
    }
}
