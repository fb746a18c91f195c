/*
 * A Panel whose mouse wheel scrolls by a settable step, sideways with Shift held, and which can be
 * kept from jumping to a child control when that control takes focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BveTool
{
    public class ScrollPanel : Panel
	{
		private int increment = 10;
		public int Increment
		{
			get { return increment;}
			// Kept non-negative, so a negative value cannot reverse the wheel direction.
			set { increment = Math.Abs (value);}
		}
		
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			if( Control.ModifierKeys == Keys.Shift )
			{
				// Shift with the wheel scrolls sideways. The position getter returns negative
				// offsets, hence the sign flips. One notch moves increment times the system
				// scroll-lines setting.
				AutoScrollPosition = new Point(
					-AutoScrollPosition.X - ( increment * e.Delta / SystemInformation.MouseWheelScrollDelta ) * SystemInformation.MouseWheelScrollLines,
					-AutoScrollPosition.Y );
			}
			else if( Control.ModifierKeys == Keys.None )
			{
				// Example: increment 10, one notch with Delta 120, wheel delta 120 and 3 scroll
				// lines moves 30 pixels up; with Ctrl or any other modifier held the wheel scrolls
				// nothing.
				AutoScrollPosition = new Point(
					-AutoScrollPosition.X,
					-AutoScrollPosition.Y - ( increment * e.Delta / SystemInformation.MouseWheelScrollDelta ) * SystemInformation.MouseWheelScrollLines );
			}
		}
        
        private bool autoScrollControlIntoView;
        public bool AutoScrollControlIntoView
        {
            get{return autoScrollControlIntoView;}
            set{autoScrollControlIntoView = value;}
        }
        protected override Point ScrollToControl(Control activeControl)
        {
            //AutoScrollFalse状態ではPanelは勝手に自身の中のスクロールをしない
            
            if(AutoScrollControlIntoView)
                return base.ScrollToControl(activeControl);
            
            // Hands back the current offsets, negated as AutoScrollPosition reports them, so
            // focusing a child leaves the view where it is.
            return new Point( -HorizontalScroll.Value, -VerticalScroll.Value);
         }

    }
}
