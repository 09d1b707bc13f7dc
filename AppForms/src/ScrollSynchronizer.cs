/*
 * Drives a custom scrollbar made of a slider panel inside a background panel, keeping it in step
 * with a container panel's built-in scroll position along one axis, chosen by the ButtonAction
 * passed to the constructor. Attach must run first: it stores the three panels, hooks the slider's
 * mouse events and the container's wheel event, and shows or hides the slider once. Dragging turns
 * the slider's pixel offset into a scroll value through the ratio of content range to slider
 * travel, and wheel scrolling applies the inverse ratio to move the slider. The position and range
 * fields are shared by both axes.
 */
using System;
using System.Windows.Forms;

namespace App.Forms
{
    /// <summary>
    /// For vertical and horizontal scrolling with mouse drag.
    /// </summary>
    public class ScrollSynchronizer
    {
        /// <summary>
        /// true = dragging, false = not dragging
        /// </summary>
        bool __isDragging;
        /// <summary>
        /// Has scroll bars.
        /// </summary>
        bool __isScrollable;
        /// <summary>
        /// Selects the axis; any value other than VerticalScroll or HorizontalScroll makes every
        /// handler do nothing.
        /// </summary>
        private readonly ButtonAction __scroller;
        /// <summary>
        /// The mouse position when dragging started.
        /// </summary>
        int __mouseDownPosition;
        /// <summary>
        /// The slider position after the last drag or wheel scroll.
        /// </summary>
        int __sliderLastPosition;
        /// <summary>
        /// The scrollable range of the container in pixels.
        /// </summary>
        int __contentScrollRange;
        /// <summary>
        /// The place of the slider in pixels.
        /// </summary>
        int __panelTop;
        /// <summary>
        /// The maximum place of the slider in pixels.
        /// </summary>
        int __maxTopOfThePanel;
        /// <summary>
        /// Set only by Attach, which also hooks the events whose handlers read them.
        /// </summary>
        private Panel __containerPanel;
        private Panel __sliderPanel;
        private Panel __sliderBackgroundPanel;

        public ScrollSynchronizer(ButtonAction scroller)
        {
            this.__scroller = scroller;
        }


        /// <summary>
        /// Binds the slider to the scrolling of the container.
        /// </summary>
        /// <param name="container">Container panel</param>
        /// <param name="slider">Slider panel</param>
        /// <param name="background">Slider background panel</param>
        public void Attach(Panel container, Panel slider, Panel background)
        {
            // Each call adds the handlers again, so attaching twice makes every event run its
            // handler twice.
            __containerPanel = container;
            __sliderPanel = slider;
            __sliderBackgroundPanel = background;

            __AssignControlEvents();
            // Scrollability and slider visibility are worked out only here, from whether either
            // built-in scrollbar is visible; later content changes do not update them.
            __UpdateScrollableStatus();
            __UpdateSliderVisibility();
        }

        void __AssignControlEvents()
        {
            // slider drag events
            __sliderPanel.MouseDown += __ControlMouseDownEventHandler;
            __sliderPanel.MouseMove += __ControlMouseMoveEventHandler;
            __sliderPanel.MouseUp += __ControlMouseUpEventHandler;

            // container wheel event
            __containerPanel.MouseWheel += __BackgroundMouseWheelEventHandler;
        }

        private void __ControlMouseDownEventHandler(Object sender, MouseEventArgs e)
        {
            switch (__scroller)
            {
                case ButtonAction.VerticalScroll:
                    // Screen coordinates are used because e.Location is relative to the slider,
                    // which moves during the drag; only the difference from this press point is
                    // used later.
                    __ControlMouseDown(Cursor.Position.Y);
                    break;
                case ButtonAction.HorizontalScroll:
                    __ControlMouseDown(Control.MousePosition.X);
                    break;
            }
        }

        private void __ControlMouseMoveEventHandler(Object sender, MouseEventArgs e)
        {
            switch (__scroller)
            {
                case ButtonAction.VerticalScroll:
                    __ControlMouseMove(Cursor.Position.Y);
                    break;
                case ButtonAction.HorizontalScroll:
                    __ControlMouseMoveHorizontal(Cursor.Position.X);
                    break;
            }
        }

        private void __ControlMouseUpEventHandler(Object sender, MouseEventArgs e)
        {
            switch (__scroller)
            {
                case ButtonAction.VerticalScroll:
                    // The slider's position at release becomes the base for the next drag; moves
                    // outside the travel were never applied, so this is the last accepted
                    // position.
                    __ControlMouseUp(__sliderPanel.Location.Y);
                    break;
                case ButtonAction.HorizontalScroll:
                    __ControlMouseUp(__sliderPanel.Location.X);
                    break;
            }
        }

        private void __BackgroundMouseWheelEventHandler(Object sender, MouseEventArgs e)
        {
            switch (__scroller)
            {
                case ButtonAction.VerticalScroll:
                    // The container has already scrolled itself; the handler only moves the slider
                    // to match.
                    __BackgroundMouseWheel();
                    break;
                case ButtonAction.HorizontalScroll:
                    __BackgroundMouseWheelHorizontal();
                    break;
            }
        }


        /// <summary>
        /// Only the press point is stored; the slider base stays at the last release or wheel
        /// position.
        /// </summary>
        void __ControlMouseDown(int mouseCurPos)
        {
            __isDragging = true;
            __mouseDownPosition = mouseCurPos;
        }

        void __ControlMouseUp(int sliderCurPos)
        {
            __isDragging = false;
            __sliderLastPosition = sliderCurPos;
        }

        void __ControlMouseMoveHorizontal(int mouseCurX)
        {
            __UpdateScrollerAssetsHorizontal();

            if (__IsMouseMoveEventValid(mouseCurX))
            {
                __sliderPanel.Left = __panelTop;
                __containerPanel.HorizontalScroll.Value = (int)(__panelTop * __GetContentToSliderRateHorizontal());
            }
        }

        void __ControlMouseMove(int mouseCurY)
        {
            // Travel and range are re-read on every move, so panel size changes made during use
            // are picked up.
            __UpdateScrollerAssets();

            if (__IsMouseMoveEventValid(mouseCurY))
            {
                __sliderPanel.Top = __panelTop;
                // Example: a track 300 high and a slider 60 high give a travel of 240, and
                // VerticalScroll.Maximum 1199 with container height 500 gives a range of 700, so
                // the rate is about 2.917. With last position 40, a press at Y 500 and the cursor
                // at 530, the slider top is 70 and the scroll value is (int)(70 * 2.917) = 204.
                __containerPanel.VerticalScroll.Value = (int)(__panelTop * __GetContentToSliderRate());
            }
        }

        bool __IsMouseMoveEventValid(int pos)
        {
            if (__isDragging && __isScrollable)
            {
                this.__panelTop = (__sliderLastPosition + (pos - __mouseDownPosition));
                // A move that would place the slider outside 0 to the travel is dropped rather
                // than clamped; the slider stays at its last accepted place.
                return (__panelTop >= 0 && __panelTop <= __maxTopOfThePanel);
            }
            else
                return false;
        }

        void __BackgroundMouseWheel()
        {
            __UpdateScrollerAssets();

            if (__isScrollable)
            {
                // Inverse of the drag mapping: with the rate of about 2.917 above, a scroll value
                // of 350 puts the slider near 120, truncated by the cast.
                __sliderPanel.Top = (Int32)(__containerPanel.VerticalScroll.Value / __GetContentToSliderRate());
                // Stored so that a following drag starts from where the wheel left the slider.
                __sliderLastPosition = __sliderPanel.Location.Y;
            }
        }

        void __BackgroundMouseWheelHorizontal()
        {
            __UpdateScrollerAssetsHorizontal();

            if (__isScrollable)
            {
                __sliderPanel.Left = (Int32)(__containerPanel.HorizontalScroll.Value / __GetContentToSliderRateHorizontal());
                __sliderLastPosition = __sliderPanel.Location.X;
            }
        }

        void __UpdateSliderVisibility()
        {
            // Track and slider are shown or hidden together.
            __sliderBackgroundPanel.Visible = __isScrollable;
            __sliderPanel.Visible = __isScrollable;
        }

        void __UpdateScrollableStatus()
        {
            __isScrollable = __containerPanel.VerticalScroll.Visible
                || __containerPanel.HorizontalScroll.Visible;
        }

        void __UpdateMaxTopPanel()
        {
            __maxTopOfThePanel = __sliderBackgroundPanel.Height - __sliderPanel.Height;
        }

        void __UpdateMaxTopPanelHorizontal()
        {
            __maxTopOfThePanel = __sliderBackgroundPanel.Width - __sliderPanel.Width;
        }

        void __UpdateContainerContentMaximum()
        {
            // Used as the content's scroll distance in pixels; e.g. 1199 + 1 - 500 = 700.
            __contentScrollRange = __containerPanel.VerticalScroll.Maximum + 1 - __containerPanel.Height;
        }

        void __UpdateContainerContentMaximumHorizontal()
        {
            __contentScrollRange = __containerPanel.HorizontalScroll.Maximum + 1 - __containerPanel.Width;
        }

        /// <summary>
        /// When the slider fills its track the travel is 0, and the float division yields infinity
        /// or NaN instead of throwing.
        /// </summary>
        float __GetContentToSliderRate()
        {
            return ((float)__contentScrollRange / __maxTopOfThePanel);
        }

        /// <summary>
        /// Both shared values are refreshed before any rate is read from them.
        /// </summary>
        void __UpdateScrollerAssets()
        {
            __UpdateMaxTopPanel();
            __UpdateContainerContentMaximum();
        }

        /// <summary>
        /// Same formula as the vertical rate; it gives the horizontal ratio only after
        /// __UpdateScrollerAssetsHorizontal has filled the shared fields with width-based values.
        /// </summary>
        float __GetContentToSliderRateHorizontal()
        {
            return ((float)__contentScrollRange / __maxTopOfThePanel);
        }

        void __UpdateScrollerAssetsHorizontal()
        {
            __UpdateMaxTopPanelHorizontal();
            __UpdateContainerContentMaximumHorizontal();
        }

    }
}
