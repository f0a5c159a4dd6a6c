using System.Windows.Forms;

namespace DravaNia
{
    public static class ControlExth
    {
        /// <summary>
        ///    Sets the control bottom without changing its location but changing its size.
        /// </summary>
        public static void SetBottom(this Control ctrl, int value)
        {
            var oldAnchor = ctrl.Anchor;
            var oldDock = ctrl.Dock;

            // Anchor and Dock are cleared so layout does not override the new size; both are
            // restored afterwards.
            ctrl.Anchor = AnchorStyles.None;
            ctrl.Dock = DockStyle.None;
            // value is the last row included: Top 10 and value 59 give Height 50.
            ctrl.Height = value - ctrl.Top + 1;

            ctrl.Anchor = oldAnchor;
            ctrl.Dock = oldDock;
        }

        /// <summary>
        ///    Sets the control horizontal end without changing its location but changing its size.
        /// </summary>
        public static void SetRigth(this Control ctrl, int value)
        {
            var oldAnchor = ctrl.Anchor;
            var oldDock = ctrl.Dock;

            ctrl.Anchor = AnchorStyles.None;
            ctrl.Dock = DockStyle.None;
            // value is the last column included: Left 5 and value 104 give Width 100.
            ctrl.Width = value - ctrl.Left + 1;

            ctrl.Anchor = oldAnchor;
            ctrl.Dock = oldDock;
        }
    }
}
