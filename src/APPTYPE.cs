/*
 * Two application kinds, EDITER and BINARY_MAKER, as enum values.
 */
namespace SpriteTool
{
    public enum APPTYPE
    {
        EDITER,
        BINARY_MAKER,
    }
}
