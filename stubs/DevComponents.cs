// Stand-in for DevComponents DotNetBar's check-box grid column, from a commercial control
// library that no registry serves: a DataGridViewCheckBoxColumn with the members Yetkiler sets.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewCheckBoxXColumn : DataGridViewCheckBoxColumn
    {
        public bool Checked { get; set; }
        public CheckState CheckState { get; set; }
        public object CheckValue { get; set; }
    }
}
