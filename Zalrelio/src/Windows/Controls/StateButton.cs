/*
 * Toggle button whose clicks never change its own checked state.
 */
using System.Windows.Controls.Primitives;


namespace Zalrelio.Windows.Controls
{
    public class StateButton : ToggleButton
    {
        protected sealed override void OnToggle()
        {
        }
    }
}
