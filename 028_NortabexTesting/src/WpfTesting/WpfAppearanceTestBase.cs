/*
 * Checks the look of a WPF control against a screenshot. VerifyAppearance renders ElementUnderTest
 * to a bitmap and compares it with a reference PNG named after the current NUnit test. Reference
 * images are loaded once per process from a Data\TestImages folder next to the executing assembly
 * and kept in a static dictionary keyed by file name. If no reference exists, the capture is
 * written as "-missing.png" into the solution image folder and the test fails. If the capture
 * differs, "-failed.png" and an annotated side-by-side "-failedReason.png" are written before
 * failing. Cleanup disposes the captured bitmap after each test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using Nortabex.Annotations;
using JetBrains.Annotations;
using Nortabex.Testing.Extensions;
using NUnit.Framework;
using Point = System.Drawing.Point;
using Size = System.Windows.Size;

namespace Nortabex.Testing.WpfTesting
{
    [ExcludedFromCodeAnalysis]
    public class WpfAppearanceTestBase : WpfInputTestBase
    {
        private const string ImageSuffix = ".png";
        /// <summary>
        /// Shared by all instances and tests. The loaded bitmaps are held for the rest of the
        /// process and are never disposed here.
        /// </summary>
        private static Dictionary<string, Bitmap> _referenceImages;

        private readonly Brush _textBrush = Brushes.Black;

        private Bitmap _image;
        private Bitmap _referenceImage;
        private string _imageName;

        static WpfAppearanceTestBase()
        {
            if (_referenceImages == null)
                Initialize();
        }

        public static string ReferenceBitmapsTestingPath { get; private set; }

        public static string ReferenceBitmapsSolutionPath { get; private set; }

        /// <summary>
        /// The order matters: the mouse is parked before capture, the name comes from the running
        /// test, and the comparison needs both _image and _referenceImage set.
        /// </summary>
        public async Task VerifyAppearance()
        {
            if (ElementUnderTest == null)
                throw new ElementUnderTestNullException("ElementUnderTest - AddControl to verify its appearance.");

            await MouseMove();//Set mouse to a neutral position prior to taking the screenshots, so cursor or tooltips don't mess things up.
            await CreateImage();
            SetImageName();
            TrySetReferenceBitmap();
            CompareToReferenceBitmap();
        }

        [PublicAPI]
        [Serializable]
        protected class ReferenceBitmapMissingException : Exception
        {
            public ReferenceBitmapMissingException(string message) : base(message)
            {
            }
        }

        [PublicAPI]
        [Serializable]
        protected class ReferenceBitmapDiffersException : Exception
        {
            public ReferenceBitmapDiffersException(string message) : base(message)
            {
            }
        }

        /// <summary>
        /// Only the captured image is disposed. _referenceImage points into the shared dictionary,
        /// and disposing it would break later tests that compare against the same file.
        /// </summary>
        public override async Task Cleanup()
        {
            if (_image != null)
            {
                _image.Dispose();
                _image = null;
            }

            await base.Cleanup();
        }

        private void SetImageName()
        {
            // For example, a test named "ButtonLooks" looks up "ButtonLooks.png" in the
            // dictionary.
            _imageName = TestContext.CurrentContext.Test.Name + ImageSuffix;
        }

        private void TrySetReferenceBitmap()
        {
            if (_referenceImages.ContainsKey(_imageName))
            {
                //Image exists in reference directory
                _referenceImage = _referenceImages[_imageName];
            }
            else
            {
                //Image does not exist yet - save the new reference image to the input directory for a check-in and throw ReferenceBitmapMissingException
                _image.Save((ReferenceBitmapsSolutionPath + _imageName).Replace(ImageSuffix, "-missing.png"));
                // The new image goes to the solution folder, not the output folder, for example as
                // "ButtonLooks-missing.png". Once it is renamed, included and copied to the
                // output, the next run finds it.
                throw new ReferenceBitmapMissingException("There is no reference bitmap yet. Check in the <" + ReferenceBitmapsSolutionPath + "> directory if the recorded image is correct." +
                               "Included it in the solution and set the option <Copy if newer>");
            }
        }

        private static void Initialize()
        {
            _referenceImages = new Dictionary<string, Bitmap>();
            // Lookups use the copy in the build output folder.
            ReferenceBitmapsTestingPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Data\TestImages\";
            // Goes five directory levels up from the assembly location into the source tree.
            // Missing and failure images are written there for inspection.
            ReferenceBitmapsSolutionPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\..\..\..\..\..\Source\Nortabex.Testing\Data\TestImages\";
            // File names within one folder are unique, so ToDictionary cannot hit a duplicate key.
            // A missing folder makes GetFiles throw during type initialization.
            _referenceImages = Directory.GetFiles(ReferenceBitmapsTestingPath, @"*.png")
                .ToDictionary(Path.GetFileName, x => new Bitmap(x));
        }

        /// <summary>
        /// Each rectangle spans from x-1 to x+1, boxing the differing pixel in both copies.
        /// </summary>
        private static void MarkFailure(Bitmap bitmap, Point first, Point second)
        {
            using (var g = Graphics.FromImage(bitmap))
            {
                g.DrawRectangle(Pens.Crimson, first.X - 1, first.Y - 1, 2, 2);
                g.DrawRectangle(Pens.Crimson, second.X - 1, second.Y - 1, 2, 2);
            }
        }

        #region Private Methods

        private void CompareToReferenceBitmap()
        {
            // On equality nothing is written and the test passes.
            if (_image.IsEqual(_referenceImage))
                return;

            SaveFailedImageAndCreateImageWithFailureReason();
            throw new ReferenceBitmapDiffersException("There is a change in appearance." +
                                                      "Check the failure reason in the <" + ReferenceBitmapsSolutionPath + "> directory.");
        }

        private void SaveFailedImageAndCreateImageWithFailureReason()
        {
            // The capture is drawn at x=0 and the reference 5 pixels to its right. For example, a
            // 200-pixel-wide capture puts the reference at x=205.
            var placementOfReferenceBitmap = _image.Width + 5;
            var folderPath = ReferenceBitmapsSolutionPath + _imageName;
            _image.Save(folderPath.Replace(ImageSuffix, "-failed.png"));
            using (var fullBitmap = CreateBitmap())
            {
                fullBitmap.AddBitmap(_image, new Point());
                fullBitmap.AddBitmap(_referenceImage, new Point(placementOfReferenceBitmap, 0));
                AddFailureInformation(fullBitmap, placementOfReferenceBitmap);
                fullBitmap.Save(folderPath.Replace(ImageSuffix, "-failedReason.png"));
            }
        }

        private Bitmap CreateBitmap()
        {
            // The canvas must hold both images side by side and is at least 500 wide. Its height
            // adds a 100-pixel band below the taller image for text. For example, 200x100 and
            // 200x120 give 410 wide, raised to 500, and 220 high.
            int width = Math.Max(_image.Width + 10 + _referenceImage.Width, 500);
            int height = Math.Max(_image.Height, _referenceImage.Height) + 100;
            var fullBitmap = new Bitmap(width, height);
            using (var graphics = Graphics.FromImage(fullBitmap))
            {
                graphics.FillRectangle(Brushes.White, 0, 0, width, height);
            }
            return fullBitmap;
        }


        private void AddFailureInformation(Bitmap bitmap, int placementOfReferenceBitmap)
        {
            // Only one reason is reported, with height checked before width. Pixels are compared
            // only when the sizes match, so GetPixel at the same point is valid in both images.
            if (!_referenceImage.IsSameHeight(_image))
                AddTextForHeightDifference(bitmap);
            else if (!_referenceImage.IsSameWidth(_image))
                AddTextForWidthDifference(bitmap);
            else
            {
                var first = _referenceImage.GetFirstDifference(_image);
                if (first.HasValue)
                {
                    AddTextForPixelDifference(_referenceImage, bitmap, first.Value);
                    // The second mark is shifted by the reference's offset, so both boxes land on
                    // the same pixel of each copy.
                    MarkFailure(bitmap, first.Value, new Point(placementOfReferenceBitmap + first.Value.X, first.Value.Y));
                }
            }
        }

        private void AddTextForHeightDifference(Bitmap bitmap)
        {
            var textHeight = Math.Max(_image.Height, _referenceImage.Height);
            bitmap.AddText("Images differ in height.", new Point(0, textHeight), _textBrush);
        }

        private void AddTextForWidthDifference(Bitmap bitmap)
        {
            var textHeight = Math.Max(_image.Height, _referenceImage.Height);
            bitmap.AddText("Images differ in width.", new Point(0, textHeight), _textBrush);
        }

        private void AddTextForPixelDifference(Bitmap expected, Bitmap bitmap, Point point)
        {
            var textHeight = Math.Max(_image.Height, expected.Height);
            // Text rows start just below the taller image and are 15 pixels apart. They fit inside
            // the 100-pixel band reserved by CreateBitmap.
            bitmap.AddText("Images differ at " + point.X + " , " + point.Y + ".", new Point(0, textHeight), _textBrush);
            bitmap.AddText("Expected (left) is " + expected.GetPixel(point.X, point.Y) + ".", new Point(0, textHeight + 15), _textBrush);
            bitmap.AddText("Actual (right) is " + _image.GetPixel(point.X, point.Y) + ".", new Point(0, textHeight + 30), _textBrush);
        }

        private async Task CreateImage()
        {
            // Rendering runs on the dispatcher thread that owns the element, and the field is
            // assigned from that thread.
            await Application.Current.Dispatcher.InvokeAsync(() => _image = ElementUnderTest.CreateBitmap());
            // Polls for up to 1000 ms until the field is set.
            await AssertCondition(() => _image != null, 1000, () => "The _image could not be created.");
        }

        #endregion
    }
}
