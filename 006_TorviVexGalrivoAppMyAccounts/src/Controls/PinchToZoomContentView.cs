/*
 * Lets the user zoom into its Content with a pinch and then drag it around, by changing the
 * Content's Scale and TranslationX/Y with the anchor at the top-left corner. Scale never drops
 * below 1 and translation stays between zero and the negative overflow, so the scaled content
 * always covers the view. xOffset and yOffset hold the translation committed at the end of each
 * gesture and are the starting point for the next pinch or pan; pans are ignored while the scale
 * is exactly 1.
 */
using TorviVex.Galrivo.App.MyAccounts.Utilities;

namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    public class PinchToZoomContentView : ContentView
    {
        double xOffset;
        double yOffset;
        double originalWidth;
        double originalHeight;
        double ScreenWidth;
        double ScreenHeight;
        double stateScale = 1;
        double savedScale = 1;

        public PinchToZoomContentView()
        {
            PinchGestureRecognizer pinchGesture = new PinchGestureRecognizer();
            pinchGesture.PinchUpdated += OnPinchUpdated;
            GestureRecognizers.Add(pinchGesture);

            PanGestureRecognizer panGesture = new PanGestureRecognizer();
            panGesture.PanUpdated += OnPanUpdated;
            GestureRecognizers.Add(panGesture);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Re-captures the current translation and scale whenever the allocated size changes,
            // so later gestures start from the content's actual state.
            if (ScreenWidth != width || ScreenHeight != height)
            {
                originalWidth = Content.Width / Content.Scale;
                originalHeight = Content.Height / Content.Scale;
                ScreenWidth = width;
                ScreenHeight = height;
                xOffset = Content.TranslationX;
                yOffset = Content.TranslationY;
                stateScale = Content.Scale;
            }
        }

        void OnPinchUpdated(object sender, PinchGestureUpdatedEventArgs args)
        {
            // This implementation is for growing only
            if (args.Status == GestureStatus.Started)
            {
                savedScale = Content.Scale;
                Content.AnchorX = 0;
                Content.AnchorY = 0;
            }

            if (args.Status == GestureStatus.Running)
            {
                // Each Running update adds the step scale minus one, weighted by the scale at
                // pinch start: from 2, a step of 1.1 adds 0.2.
                stateScale += (args.Scale - 1) * savedScale;
                stateScale = Math.Max(1, stateScale);

                // The X and Y ratios of the content origin to the actual size
                double xRatio = (Content.X + xOffset) / Width;
                double xScaleFactor = Width / (Content.Width * savedScale);
                double xOriginRatio = (args.ScaleOrigin.X - xRatio) * xScaleFactor;

                double yRatio = (Content.Y + yOffset) / Height;
                double yScaleFactor = Height / (Content.Height * savedScale);
                double yOriginRatio = (args.ScaleOrigin.Y - yRatio) * yScaleFactor;

                double targetXAdjust = xOffset - xOriginRatio * Content.Width * (stateScale - savedScale);
                double targetYAdjust = yOffset - yOriginRatio * Content.Height * (stateScale - savedScale);

                // Example: width 300 at scale 2 bounds TranslationX to -300..0; with the top-left
                // anchor the 600-wide content then spans from the offset to offset plus 600,
                // always covering 0..300.
                Content.TranslationX = NumericOperations.Clamp(
                    targetXAdjust, -Content.Width * (stateScale - 1), 0);

                Content.TranslationY = NumericOperations.Clamp(
                    targetYAdjust, -Content.Height * (stateScale - 1), 0);

                Content.Scale = stateScale;
            }

            // Only a completed pinch commits the offsets; the scale is kept in stateScale as it
            // changes.
            if (args.Status == GestureStatus.Completed)
            {
                xOffset = Content.TranslationX;
                yOffset = Content.TranslationY;
            }
        }

        double startX, startY;

        void OnPanUpdated(object sender, PanUpdatedEventArgs args)
        {
            // Don't let the pan update if the view is at its original size.
            if (stateScale == 1)
            {
                return;
            }

            switch (args.StatusType)
            {
                case GestureStatus.Started:

                    // These starting totals are subtracted later so the drag is measured from
                    // where the pan began.
                    startX = args.TotalX;
                    startY = args.TotalY;

                    Content.AnchorX = 0;
                    Content.AnchorY = 0;
                    break;

                case GestureStatus.Running:
                    // The X bound uses bottomExcess, the extra width from scaling, and the Y bound
                    // uses rightExcess, the extra height, matching the pinch clamp; height 400 at
                    // scale 1.5 lets TranslationY range -200..0.
                    double bottomExcess = (Content.Scale * Content.Width
                                           - Content.Width);

                    Content.TranslationX =
                        Math.Min(0, Math.Max(-bottomExcess, xOffset + args.TotalX - startX));

                    double rightExcess = (Content.Scale * Content.Height
                                          - Content.Height);

                    Content.TranslationY =
                        Math.Min(0, Math.Max(-rightExcess, yOffset + args.TotalY - startY));
                    break;

                case GestureStatus.Completed:
                    // Stores the final position so the next pan or pinch continues from it.
                    xOffset = Content.TranslationX;
                    yOffset = Content.TranslationY;
                    break;
            }
        }
    }
}
