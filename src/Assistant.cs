/*
 * Keeps the form given to the constructor in a read-only field that is set once.
 */
using System.Windows.Forms;

namespace SylaBex.CustomControl
{
    /// <summary>DataGridView或ListView多选操作及扩展辅助类
    /// </summary>
    public class Assistant
    {
        private readonly Form form;

        public Assistant(Form form)
        {
            this.form = form;
        }
    }
}
