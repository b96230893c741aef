/*
 * Defines the handler signature for events that pass a sender and FilterPropertyEvantArgs.
 */
using System.Windows.Forms;

namespace SamplesCenter.Common
{
    public delegate void FilterPropertyEventHandler(object sender, FilterPropertyEvantArgs e);
}
