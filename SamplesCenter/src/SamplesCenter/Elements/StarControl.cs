using System.Windows.Forms;
using GarteTo.Instrumentation.Model;

namespace SamplesCenter.Elements
{
    public partial class StarControl : UserControl
    {
    }
}
