/*
 * A window form that adds nothing of its own to Form.
 */
using System.Windows.Forms;

namespace SpriteTool
{
    public class BackGround_Img : Form
    {
    }
}
