// Stand-in for ComponentFactory.Krypton.Toolkit (not served by NuGet): a plain Form that keeps the
// palette the program chooses.
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode
    {
        ProfessionalSystem
    }

    public class KryptonForm : Form
    {
        public PaletteMode PaletteMode { get; set; }
    }
}
