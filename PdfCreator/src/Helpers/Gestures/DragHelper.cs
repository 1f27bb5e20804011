/*
 * Snaps a view being dragged on the creation page to the positions of the other PDF views and
 * shows guide lines while it lines up. DragStarted snapshots the other views' coordinates, the
 * zoom and the view's rotation. DragRunning then moves the view, snaps it against each snapshot
 * and fills six line slots in lineStates, which DrawLines turns into CustomLine views. DragEnding
 * removes every guide line and resets the per-drag state, so each DragStarted must be followed by
 * DragEnding before the next drag begins.
 */
using PdfCreator.Helpers.Extensions;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models.ModelViews;
using PdfCreator.Models.UI;
using PdfCreator.Pages;
using PdfCreator.Pages.CustomViews;
using PdfCreator.Pages.CustomViews.Controls;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PdfCreator.Helpers.Gestures
{
    public class DragHelper
    {
        /// <summary>
        /// The view this helper moves; every snap rule rewrites its TranslationX or TranslationY.
        /// </summary>
        private readonly View currentView;
        private readonly CreationPage currentPage;

        /// <summary>
        /// Guide lines now on the page, at most one per slot, since DrawLines checks LineId before
        /// it adds one.
        /// </summary>
        private List<CustomLine> currentLines = new();

        /// <summary>
        /// Coordinates of the other views, taken once in DragStarted and not refreshed while the
        /// drag runs.
        /// </summary>
        private List<ViewCoordinates> otherViewsCoordinates = new();

        /// <summary>
        /// Six guide slots, one each for StartX, CenterX, EndX, StartY, CenterY and EndY. Several
        /// snap rules write the same slot, and within one pass the last rule to match sets its
        /// values.
        /// </summary>
        private readonly Dictionary<string, LineData> lineStates;

        /// <summary>
        /// The dragged view's rotation in radians, used to turn pan offsets into page directions.
        /// </summary>
        private double radians;

        /// <summary>
        /// The page zoom for this drag, 1 when the page is not zoomed; each new CustomLine also
        /// receives it.
        /// </summary>
        private double currentScale = 1;

        /// <summary>
        /// The snap distance. It starts at 3, DragStarted divides it by the zoom, and DragEnding
        /// sets it back to 3.
        /// </summary>
        private double margin = 3;

        public DragHelper(View view, CreationPage page) 
        {
            currentView = view;
            currentPage = page;

            // The keys are literal strings, but every lookup uses nameof on LineData. Renaming a
            // LineData property without changing its key here makes those lookups throw
            // KeyNotFoundException.
            lineStates = new Dictionary<string, LineData>
            {
                { "StartY", new(nameof(LineData.StartY), LineType.Y) },
                { "StartX", new(nameof(LineData.StartX), LineType.X) },
                { "CenterY", new(nameof(LineData.CenterY), LineType.Y) },
                { "CenterX", new(nameof(LineData.CenterX), LineType.X) },
                { "EndX", new(nameof(LineData.EndX), LineType.X) },
                { "EndY", new(nameof(LineData.EndY), LineType.Y) },
            };
        }

        public void DragStarted()
        {
            // Only children that implement IPdfView are snap targets, and the dragged view is
            // skipped so it never snaps to itself.
            foreach (var item in currentPage.CurrentPage.ContentGrid.Children.Where(x => x is IPdfView && x != currentView)) 
            {
                otherViewsCoordinates.Add(((View)item).GetCoordinates());
            }

            if (GestureContainer.IsPageZoomed) 
            {
                currentScale = GestureContainer.CurrentScale;
            }

            // Dividing keeps the snap distance about the same on screen: at zoom 2 the margin
            // becomes 1.5. A second DragStarted without DragEnding divides again, giving 0.75.
            margin /= currentScale;

            // Rotation is in degrees; 90 gives π/2.
            radians = Math.PI * currentView.Rotation / 180.0;
        }

        /// <summary>
        /// Moves the view by one pan offset, then checks it against each snapshot in turn. Each
        /// check that falls within margin overwrites the translation on its axis, so when several
        /// checks match, the one tested last wins.
        /// </summary>
        public void DragRunning(double totalX, double totalY)
        {
            // The offset is rotated by the view's own angle. At 90 degrees cos is 0 and sin is 1,
            // so a pan of (10, 0) moves the view +10 along Y, and a pan of (0, 10) moves it −10
            // along X.
            currentView.TranslationX += totalX * Math.Cos(radians) - totalY * Math.Sin(radians);
            currentView.TranslationY += totalX * Math.Sin(radians) + totalY * Math.Cos(radians);

            // Taken once after the move and reused for every snapshot in the loop below.
            var currentViewCoordinates = currentView.GetCoordinates();

            foreach ( var viewCoordinate in otherViewsCoordinates )
            {
                var currentCoordinates = new CoordinateDifferences(currentViewCoordinates, viewCoordinate);


                // The first six rules, for Y here and for X from CenterStartX on, set the
                // translation itself to the other view's StartY, EndY or CenterY. They record that
                // same value as the line position and tag the slot Center.
                if (currentCoordinates.CenterStartY < margin) 
                {
                    currentView.TranslationY = viewCoordinate.StartY;

                    var lineData = lineStates[nameof(LineData.StartY)];

                    lineData.LinePosition = currentView.TranslationY;
                    lineData.Action = LineAction.Add;
                    lineData.AssociatedView = viewCoordinate.View;
                    lineData.Engadged = LineEngadged.Center;
                }
                else if (viewCoordinate.View == lineStates[nameof(LineData.StartY)].AssociatedView)
                {
                    // Reached only when this other view last claimed the StartY slot. The tag
                    // passed here matches the one this rule stores, and each rule that shares a
                    // slot passes its own tag.
                    lineStates[nameof(LineData.StartY)].NeedRemove(LineEngadged.Center);
                }


                if (currentCoordinates.CenterEndY < margin)
                {
                    currentView.TranslationY = viewCoordinate.EndY;

                    var lineData = lineStates[nameof(LineData.EndY)];

                    lineData.LinePosition = currentView.TranslationY;
                    lineData.Action = LineAction.Add;
                    lineData.AssociatedView = viewCoordinate.View;
                    lineData.Engadged = LineEngadged.Center;
                }
                else if (viewCoordinate.View == lineStates[nameof(LineData.EndY)].AssociatedView)
                {
                    lineStates[nameof(LineData.EndY)].NeedRemove(LineEngadged.Center);
                }


                if (currentCoordinates.CenterCenterY < margin)
                {
                    currentView.TranslationY = viewCoordinate.CenterY;

                    var lineData = lineStates[nameof(LineData.CenterY)];

                    lineData.LinePosition = currentView.TranslationY;
                    lineData.Action = LineAction.Add;
                    lineData.AssociatedView = viewCoordinate.View;
                    lineData.Engadged = LineEngadged.Center;
                }
                else if (viewCoordinate.View == lineStates[nameof(LineData.CenterY)].AssociatedView)
                {
                    lineStates[nameof(LineData.CenterY)].NeedRemove(LineEngadged.Center);
                }



                // The X rules mirror the Y ones above, using TranslationX and the StartX, EndX and
                // CenterX slots.
                if (currentCoordinates.CenterStartX < margin)
                {
                    currentView.TranslationX = viewCoordinate.StartX;

                    var lineData = lineStates[nameof(LineData.StartX)];

                    lineData.LinePosition = currentView.TranslationX;
                    lineData.Action = LineAction.Add;
                    lineData.AssociatedView = viewCoordinate.View;
                    lineData.Engadged = LineEngadged.Center;
                }
                else if (viewCoordinate.View == lineStates[nameof(LineData.StartX)].AssociatedView)
                {
                    lineStates[nameof(LineData.StartX)].NeedRemove(LineEngadged.Center);
                }


                if (currentCoordinates.CenterEndX < margin)
                {
                    currentView.TranslationX = viewCoordinate.EndX;

                    var lineData = lineStates[nameof(LineData.EndX)];

                    lineData.LinePosition = currentView.TranslationX;
                    lineData.Action = LineAction.Add;
                    lineData.AssociatedView = viewCoordinate.View;
                    lineData.Engadged = LineEngadged.Center;
                }
                else if (viewCoordinate.View == lineStates[nameof(LineData.EndX)].AssociatedView)
                {
                    lineStates[nameof(LineData.EndX)].NeedRemove(LineEngadged.Center);
                }


                if (currentCoordinates.CenterCenterX < margin)
                {
                    currentView.TranslationX = viewCoordinate.CenterX;

                    var lineData = lineStates[nameof(LineData.CenterX)];

                    lineData.LinePosition = currentView.TranslationX;
                    lineData.Action = LineAction.Add;
                    lineData.AssociatedView = viewCoordinate.View;
                    lineData.Engadged = LineEngadged.Center;
                }
                else if (viewCoordinate.View == lineStates[nameof(LineData.CenterX)].AssociatedView)
                {
                    lineStates[nameof(LineData.CenterX)].NeedRemove(LineEngadged.Center);
                }



                if (currentCoordinates.StartCenterX < margin)
                {
                    // Puts TranslationX − Width / 2 on the other view's CenterX. With Width 100
                    // and CenterX 120, TranslationX becomes 170, the line stays at 120, and the
                    // CenterX slot is tagged Start.
                    currentView.TranslationX = viewCoordinate.CenterX + currentView.Width / 2;

                    var lineData = lineStates[nameof(LineData.CenterX)];

                    lineData.LinePosition = viewCoordinate.CenterX;
                    lineData.Action = LineAction.Add;
                    lineData.AssociatedView = viewCoordinate.View;
                    lineData.Engadged = LineEngadged.Start;
                }
                else if (viewCoordinate.View == lineStates[nameof(LineData.CenterX)].AssociatedView)
                {
                    lineStates[nameof(LineData.CenterX)].NeedRemove(LineEngadged.Start);
                }


                if (currentCoordinates.EndCenterX < margin)
                {
                    // Here TranslationX + Width / 2 lands on CenterX instead; with the same
                    // numbers TranslationX becomes 70, tagged End in the same slot.
                    currentView.TranslationX = viewCoordinate.CenterX - currentView.Width / 2;

                    var lineData = lineStates[nameof(LineData.CenterX)];

                    lineData.LinePosition = viewCoordinate.CenterX;
                    lineData.Action = LineAction.Add;
                    lineData.AssociatedView = viewCoordinate.View;
                    lineData.Engadged = LineEngadged.End;
                }
                else if (viewCoordinate.View == lineStates[nameof(LineData.CenterX)].AssociatedView)
                {
                    lineStates[nameof(LineData.CenterX)].NeedRemove(LineEngadged.End);
                }


                // The same two rules on the Y axis, using Height and the CenterY slot.
                if (currentCoordinates.StartCenterY < margin)
                {
                    currentView.TranslationY = viewCoordinate.CenterY + currentView.Height / 2;

                    var lineData = lineStates[nameof(LineData.CenterY)];

                    lineData.LinePosition = viewCoordinate.CenterY;
                    lineData.Action = LineAction.Add;
                    lineData.AssociatedView = viewCoordinate.View;
                    lineData.Engadged = LineEngadged.Start;
                }
                else if (viewCoordinate.View == lineStates[nameof(LineData.CenterY)].AssociatedView)
                {
                    lineStates[nameof(LineData.CenterY)].NeedRemove(LineEngadged.Start);
                }


                if (currentCoordinates.EndCenterY < margin)
                {
                    currentView.TranslationY = viewCoordinate.CenterY - currentView.Height / 2;

                    var lineData = lineStates[nameof(LineData.CenterY)];

                    lineData.LinePosition = viewCoordinate.CenterY;
                    lineData.Action = LineAction.Add;
                    lineData.AssociatedView = viewCoordinate.View;
                    lineData.Engadged = LineEngadged.End;
                }
                else if (viewCoordinate.View == lineStates[nameof(LineData.CenterY)].AssociatedView)
                {
                    lineStates[nameof(LineData.CenterY)].NeedRemove(LineEngadged.End);
                }



                // These four X rules pair TranslationX ± Width / 2 with the other view's StartX or
                // EndX and record the shared coordinate as the line. With Width 100, StartX 40 and
                // EndX 200, this rule gives TranslationX 90 and a line at 40 in the StartX slot.
                if (currentCoordinates.StartStartX < margin)
                {
                    currentView.TranslationX = viewCoordinate.StartX + currentView.Width / 2;

                    var lineData = lineStates[nameof(LineData.StartX)];

                    lineData.LinePosition = currentView.TranslationX - currentView.Width / 2;
                    lineData.Action = LineAction.Add;
                    lineData.AssociatedView = viewCoordinate.View;
                    lineData.Engadged = LineEngadged.Start;
                }
                else if (viewCoordinate.View == lineStates[nameof(LineData.StartX)].AssociatedView)
                {
                    lineStates[nameof(LineData.StartX)].NeedRemove(LineEngadged.Start);
                }


                if (currentCoordinates.StartEndX < margin)
                {
                    // Gives TranslationX −10, so TranslationX + Width / 2 meets StartX 40; the
                    // line at 40 goes in the EndX slot, tagged Start.
                    currentView.TranslationX = viewCoordinate.StartX - currentView.Width / 2;

                    var lineData = lineStates[nameof(LineData.EndX)];

                    lineData.LinePosition = currentView.TranslationX + currentView.Width / 2;
                    lineData.Action = LineAction.Add;
                    lineData.AssociatedView = viewCoordinate.View;
                    lineData.Engadged = LineEngadged.Start;
                }
                else if (viewCoordinate.View == lineStates[nameof(LineData.EndX)].AssociatedView)
                {
                    lineStates[nameof(LineData.EndX)].NeedRemove(LineEngadged.Start);
                }


                if (currentCoordinates.EndStartX < margin)
                {
                    // Gives TranslationX 250, so TranslationX − Width / 2 meets EndX 200; the line
                    // at 200 goes in the StartX slot, tagged End.
                    currentView.TranslationX = viewCoordinate.EndX + currentView.Width / 2;

                    var lineData = lineStates[nameof(LineData.StartX)];

                    lineData.LinePosition = currentView.TranslationX - currentView.Width / 2;
                    lineData.Action = LineAction.Add;
                    lineData.AssociatedView = viewCoordinate.View;
                    lineData.Engadged = LineEngadged.End;
                }
                else if (viewCoordinate.View == lineStates[nameof(LineData.StartX)].AssociatedView)
                {
                    lineStates[nameof(LineData.StartX)].NeedRemove(LineEngadged.End);
                }


                if (currentCoordinates.EndEndX < margin)
                {
                    // Gives TranslationX 150, so TranslationX + Width / 2 meets EndX 200; the line
                    // at 200 goes in the EndX slot, tagged End.
                    currentView.TranslationX = viewCoordinate.EndX - currentView.Width / 2;

                    var lineData = lineStates[nameof(LineData.EndX)];

                    lineData.LinePosition = currentView.TranslationX + currentView.Width / 2;
                    lineData.Action = LineAction.Add;
                    lineData.AssociatedView = viewCoordinate.View;
                    lineData.Engadged = LineEngadged.End;
                }
                else if (viewCoordinate.View == lineStates[nameof(LineData.EndX)].AssociatedView)
                {
                    lineStates[nameof(LineData.EndX)].NeedRemove(LineEngadged.End);
                }


                // The last four rules repeat the X pairing on Y, using Height and the StartY and
                // EndY slots.
                if (currentCoordinates.StartStartY < margin)
                {
                    currentView.TranslationY = viewCoordinate.StartY + currentView.Height / 2;

                    var lineData = lineStates[nameof(LineData.StartY)];

                    lineData.LinePosition = currentView.TranslationY - currentView.Height / 2;
                    lineData.Action = LineAction.Add;
                    lineData.AssociatedView = viewCoordinate.View;
                    lineData.Engadged = LineEngadged.Start;
                }
                else if (viewCoordinate.View == lineStates[nameof(LineData.StartY)].AssociatedView)
                {
                    lineStates[nameof(LineData.StartY)].NeedRemove(LineEngadged.Start);
                }


                if (currentCoordinates.StartEndY < margin)
                {
                    currentView.TranslationY = viewCoordinate.StartY - currentView.Height / 2;

                    var lineData = lineStates[nameof(LineData.EndY)];

                    lineData.LinePosition = currentView.TranslationY + currentView.Height / 2;
                    lineData.Action = LineAction.Add;
                    lineData.AssociatedView = viewCoordinate.View;
                    lineData.Engadged = LineEngadged.Start;
                }
                else if (viewCoordinate.View == lineStates[nameof(LineData.EndY)].AssociatedView)
                {
                    lineStates[nameof(LineData.EndY)].NeedRemove(LineEngadged.Start);
                }


                if (currentCoordinates.EndStartY < margin)
                {
                    currentView.TranslationY = viewCoordinate.EndY + currentView.Height / 2;

                    var lineData = lineStates[nameof(LineData.StartY)];

                    lineData.LinePosition = currentView.TranslationY - currentView.Height / 2;
                    lineData.Action = LineAction.Add;
                    lineData.AssociatedView = viewCoordinate.View;
                    lineData.Engadged = LineEngadged.End;
                }
                else if (viewCoordinate.View == lineStates[nameof(LineData.StartY)].AssociatedView)
                {
                    lineStates[nameof(LineData.StartY)].NeedRemove(LineEngadged.End);
                }


                if (currentCoordinates.EndEndY < margin)
                {
                    currentView.TranslationY = viewCoordinate.EndY - currentView.Height / 2;

                    var lineData = lineStates[nameof(LineData.EndY)];

                    lineData.LinePosition = currentView.TranslationY + currentView.Height / 2;
                    lineData.Action = LineAction.Add;
                    lineData.AssociatedView = viewCoordinate.View;
                    lineData.Engadged = LineEngadged.End;
                }
                else if (viewCoordinate.View == lineStates[nameof(LineData.EndY)].AssociatedView)
                {
                    lineStates[nameof(LineData.EndY)].NeedRemove(LineEngadged.End);
                }

                // Runs after each snapshot, so lines update once per other view. With no other
                // views, DrawLines is never reached from here.
                DrawLines();
            }
        }

        /// <summary>
        /// Clears everything a drag built up and returns margin and scale to their starting values;
        /// any exception during cleanup is swallowed.
        /// </summary>
        public void DragEnding()
        {
            try
            {
                margin = 3;
                currentScale = 1;

                foreach (var lineView in currentLines)
                {
                    currentPage.RemoveView(lineView);
                }

                currentLines.Clear();
                otherViewsCoordinates.Clear();
                // Also removes CustomLine children that are not in currentLines. ToList copies the
                // matches first, so removing views does not change the sequence being looped over.
                foreach (View item in currentPage.CurrentPage.ContentGrid.Where(x => x is CustomLine).ToList())
                {
                    currentPage.RemoveView(item);
                }
            }
            catch { }
        }

        /// <summary>
        /// Applies pending slot actions to the page. Add creates a line for a slot that has none,
        /// and Remove takes the slot's line away. Either one resets Action to None only when it
        /// actually changed the page.
        /// </summary>
        public void DrawLines()
        {
            foreach (var lineData in lineStates.Values)
            {
                if (lineData.Action == LineAction.Add)
                {
                    // If the slot already has a line, nothing is created and Action stays Add, so
                    // this code does not rebuild the line at a new LinePosition.
                    if (!currentLines.Any(x => x.LineId == lineData.Id))
                    {
                        CustomLine lineView = new(lineData, currentScale);
                        currentLines.Add(lineView);
                        currentPage.CurrentPage.Add(lineView);
                        lineData.Action = LineAction.None;
                    }
                }
                else if (lineData.Action == LineAction.Remove)
                {
                    // When currentLines holds no line with this id, Action stays Remove and is
                    // tried again on the next call.
                    var lineView = currentLines.Find(x => x.LineId == lineData.Id);
                    if (lineView is not null)
                    {
                        currentLines.Remove(lineView);
                        currentPage.CurrentPage.Remove(lineView);
                        lineData.Action = LineAction.None;
                    }
                }
            }
        }
    }
}
