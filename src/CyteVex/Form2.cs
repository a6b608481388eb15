using System.Windows.Forms;

namespace CyteVex
{
    /// <summary>
    /// Has no members of its own; Form4 only keeps a public field of this type.
    /// </summary>
    public class Form2 : Form
    {
    }
}
