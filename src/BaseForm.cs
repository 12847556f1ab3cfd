/*
 * Empty KryptonForm subclass; its constructor only calls the base constructor.
 */
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Sylabex.Teaching
{
    public class BaseForm : KryptonForm
    {
        public BaseForm()
            : base()
        {

        }
    }
}
