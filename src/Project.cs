namespace SpriteTool
{
    public class Project
    {
    }
}
