/*
 * Declares the callback signature for filter-property events, carrying FilterPropertyEvantArgs.
 */
namespace GarteTo.Examples.Charts.Common
{
    public delegate void FilterPropertyEventHandler(object sender, FilterPropertyEvantArgs e);
}
