/*
 * Converts each PDF listed in FileGrid into image files: an external converter renders every page
 * into OutputFolder, and each rendered page is then processed and saved with FreeImage into the
 * row's output folder. Rows are handled one at a time. Each row clears sTempPath, runs the
 * converter, and walks the pages in order; unregistered copies get a centred watermark, and images
 * with few colours are reduced to a palette. Each page is written as its own JPEG, PNG, BMP, GIF
 * or TIFF file, or appended to one multipage TIFF. Progress goes into the shared fields FilesDone
 * and ConvertingPage. The result of each row is written to its status cell, in red when it fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using FreeImageAPI;

namespace PDF_to_Image_Converter {
    public partial class frmMain : Form {
        /// <summary>
        /// Has the DoWork handler signature. Any exception thrown inside a row's try block goes to
        /// that row's catch, which cleans up and marks the row failed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void ConvertPdfPages(object sender, DoWorkEventArgs e) {
            // pageImage and outputImages are declared per row so the catch block can release
            // whatever FreeImage handles are still open when a step throws.
            for (int t = 0; t < FileGrid.RowCount; t++) {
                FIBITMAP pageImage = default(FIBITMAP);
                FIMULTIBITMAP outputImages = default(FIMULTIBITMAP);
                DataGridViewRow row = FileGrid.Rows[t];
                DataGridViewCell statusCell = row.Cells[StringTable.StringLookup.GetString(880)];
                try {
                    // Clears sTempPath so files left by an earlier row are gone before this row
                    // starts.
                    EmptyDir(sTempPath);
                    ProgressPercent = 0u;
                    // Progress state is reset per row: the row index goes into FilesDone and the
                    // page index into ConvertingPage.
                    FilesDone = Convert.ToUInt32(t);
                    SourceFile = Convert.ToString(row.Cells[StringTable.StringLookup.GetString(862)].Value);
                    DataGridViewCell passwordCell = row.Cells[StringTable.StringLookup.GetString(976)];
                    // The page count is read before IsFileReady is checked, and it bounds the page
                    // loop further down.
                    pageCount = GetPageCount(SourceFile, Convert.ToString(passwordCell.Value));
                    // A file that is not ready gets a red status, and the loop moves on to the
                    // next row.
                    if (!IsFileReady(SourceFile)) {
                        statusCell.Value = StringTable.StringLookup.GetString(4546);
                        statusCell.Style.ForeColor = Color.Red;
                        statusCell.Style.SelectionForeColor = Color.Red;
                        continue;
                    }
                    string extraOption = string.Empty;
                    // The extra converter argument is added only when the all-pages radio button
                    // is selected. Otherwise it stays empty and adds nothing to the concatenated
                    // command line.
                    if (allPagesRadioButton.Checked) {
                        extraOption = StringTable.StringLookup.GetString(4592);
                    }
                    string converterPath = Path.Combine(dataFolder, StringTable.StringLookup.GetString(3874));
                    // A null password cell and an empty one build the same arguments. Only a
                    // non-empty password adds the password option and value before the source file
                    // path.
                    if (passwordCell.Value == null) {
                        RunHiddenProcess(converterPath, string.Concat(new string[] { StringTable.StringLookup.GetString(4608), extraOption, StringTable.StringLookup.GetString(4188), SourceFile, StringTable.StringLookup.GetString(4196), OutputFolder, StringTable.StringLookup.GetString(4206), DpiTextBox.Text }));
                    } else if (string.IsNullOrEmpty(Convert.ToString(passwordCell.Value))) {
                        RunHiddenProcess(converterPath, string.Concat(new string[] { StringTable.StringLookup.GetString(4608), extraOption, StringTable.StringLookup.GetString(4188), SourceFile, StringTable.StringLookup.GetString(4196), OutputFolder, StringTable.StringLookup.GetString(4206), DpiTextBox.Text }));
                    } else {
                        RunHiddenProcess(converterPath, string.Concat(new string[] { StringTable.StringLookup.GetString(4608), extraOption, StringTable.StringLookup.GetString(4220), Convert.ToString(row.Cells[StringTable.StringLookup.GetString(976)].Value), StringTable.StringLookup.GetString(4196), SourceFile, StringTable.StringLookup.GetString(4196), OutputFolder, StringTable.StringLookup.GetString(4206), DpiTextBox.Text }));
                    }
                    // The converter names its outputs by page number, formatted with a fixed
                    // format string. If page 1 is missing, the run is treated as having produced
                    // nothing.
                    string firstPagePath = string.Concat(OutputFolder, StringTable.StringLookup.GetString(3966), 1.ToString(StringTable.StringLookup.GetString(4052)), StringTable.StringLookup.GetString(4068));
                    if (!File.Exists(firstPagePath)) {
                        statusCell.Value = clsMessages.sFileCreateFail;
                        statusCell.Style.ForeColor = Color.Red;
                        statusCell.Style.SelectionForeColor = Color.Red;
                        continue;
                    }
                    string outputDir = Convert.ToString(row.Cells[StringTable.StringLookup.GetString(4238)].Value);
                    // Failure to create the folder is ignored here. The second Directory.Exists
                    // check decides whether the row can go on.
                    if (!Directory.Exists(outputDir)) {
                        try {
                            Directory.CreateDirectory(outputDir);
                        } catch (Exception) {
                        }
                    }
                    if (!Directory.Exists(outputDir)) {
                        statusCell.Value = StringTable.StringLookup.GetString(4618);
                        statusCell.Style.ForeColor = Color.Red;
                        statusCell.Style.SelectionForeColor = Color.Red;
                        continue;
                    }
                    // Set when a rendered page is missing partway through. The row then skips its
                    // final checks and leaves the status already written.
                    bool pageMissing = false;
                    // The multipage file sits in the output folder. Its name is the input's name
                    // without extension, followed by the lowercased text of TiffOption.
                    string multiPagePath = Path.GetFullPath(string.Concat(Path.Combine(outputDir, Path.GetFileNameWithoutExtension(SourceFile)), StringTable.StringLookup.GetString(122), TiffOption.Text.ToLower()));
                    // Pages run in order from 0. The multipage TIFF depends on this: page 0
                    // creates the file and each later page appends to it.
                    for (uint y = 0u; y < pageCount; y++) {
                        ConvertingPage = y;
                        string renderedPagePath = string.Concat(OutputFolder, StringTable.StringLookup.GetString(3966), (y + 1u).ToString(StringTable.StringLookup.GetString(4052)), StringTable.StringLookup.GetString(4068));
                        if (!File.Exists(renderedPagePath)) {
                            statusCell.Value = clsMessages.sFileCreateFail;
                            statusCell.Style.ForeColor = Color.Red;
                            statusCell.Style.SelectionForeColor = Color.Red;
                            pageMissing = true;
                            break;
                        }
                        Bitmap bitmap;
                        // Unregistered copies have a watermark drawn onto each rendered page
                        // before it is loaded with FreeImage.
                        if (!Registered) {
                            string stampedPagePath = string.Concat(OutputFolder, StringTable.StringLookup.GetString(3966), (y + 1u).ToString(StringTable.StringLookup.GetString(4052)), StringTable.StringLookup.GetString(4676));
                            Image image = Image.FromFile(renderedPagePath);
                            Bitmap storedImage = new Bitmap(Properties.Resources.Watermark);
                            // The watermark fills a square three quarters the size of the page's
                            // shorter side. For a 2480 by 3508 page, the square is 1860 pixels
                            // wide.
                            Rectangle textureArea = new Rectangle(0, 0, Math.Min(image.Width, image.Height) * 3 / 4, Math.Min(image.Width, image.Height) * 3 / 4);
                            Bitmap textureStamp = new Bitmap(textureArea.Width, textureArea.Height);
                            textureStamp.SetResolution(storedImage.HorizontalResolution, storedImage.VerticalResolution);
                            Graphics textureGraphics = Graphics.FromImage(textureStamp);
                            textureGraphics.CompositingMode = CompositingMode.SourceCopy;
                            textureGraphics.CompositingQuality = CompositingQuality.HighQuality;
                            textureGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            textureGraphics.SmoothingMode = SmoothingMode.HighQuality;
                            textureGraphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                            ImageAttributes SingleImageAttribute = new ImageAttributes();
                            // TileFlipXY stops the edge pixels from blending with transparent
                            // surroundings when the watermark is scaled into the square.
                            SingleImageAttribute.SetWrapMode(WrapMode.TileFlipXY);
                            textureGraphics.DrawImage(storedImage, textureArea, 0, 0, storedImage.Width, storedImage.Height, GraphicsUnit.Pixel, SingleImageAttribute);
                            SingleImageAttribute.Dispose();
                            textureGraphics.Dispose();
                            storedImage.Dispose();
                            Graphics textureLayer = Graphics.FromImage(image);
                            TextureBrush textureBrush = new TextureBrush(textureStamp);
                            // Centres the square. For 2480 by 3508 with a 1860 square, the offsets
                            // are (2480-1860)/2 = 310 and (3508-1860)/2 = 824.
                            int xPosition = (image.Width - textureArea.Width) / 2;
                            int yPosition = (image.Height - textureArea.Height) / 2;
                            // Moves the brush origin to the square's corner so the one texture
                            // tile lines up with the filled rectangle instead of starting at 0,0.
                            textureBrush.TranslateTransform(xPosition, yPosition);
                            textureLayer.FillRectangle(textureBrush, xPosition, yPosition, textureStamp.Width, textureStamp.Height);
                            // GDI+ keeps a file opened with Image.FromFile locked until the image
                            // is disposed. So the stamped page is saved under another name and
                            // copied over the original only after image is disposed.
                            image.Save(stampedPagePath);
                            textureBrush.Dispose();
                            textureLayer.Dispose();
                            textureStamp.Dispose();
                            image.Dispose();
                            // Copy and delete failures are ignored. A failed copy leaves the
                            // unstamped page in place.
                            try {
                                File.Copy(stampedPagePath, renderedPagePath, true);
                            } catch (Exception) {
                            }
                            try {
                                File.Delete(stampedPagePath);
                            } catch (Exception) {
                            }
                        }
                        pageImage = FreeImage.Load(FreeImage.GetFileType(renderedPagePath, 0), renderedPagePath, FREE_IMAGE_LOAD_FLAGS.DEFAULT);
                        // A page FreeImage cannot load throws to the row's catch, which marks the
                        // whole row failed.
                        if (pageImage.IsNull) throw new Exception();
                        // 39.3701 converts dots per inch to dots per metre. For 300 DPI this gives
                        // 11811.03, which Convert.ToUInt32 rounds to 11811.
                        FreeImage.SetDotsPerMeterX(pageImage, Convert.ToUInt32(39.3701d * Convert.ToDouble(DpiTextBox.Text)));
                        FreeImage.SetDotsPerMeterY(pageImage, Convert.ToUInt32(39.3701d * Convert.ToDouble(DpiTextBox.Text)));
                        bitmap = null;
                        // Any exception in this block only ends the palette reduction. The page is
                        // then saved as it stands, or, for GIF, in its already quantized form.
                        try {
                            bitmap = new Bitmap(renderedPagePath);
                            // Only plain RGB images with no transparency and no background colour
                            // go on to colour reduction.
                            if (FREE_IMAGE_COLOR_TYPE.FIC_RGB != FreeImage.GetColorType(pageImage)) throw new Exception();
                            if (FreeImage.IsTransparent(pageImage)) throw new Exception();
                            if (FreeImage.HasBackgroundColor(pageImage)) throw new Exception();
                            // For GIF, the image is always quantized once the checks above pass.
                            // The throw then skips the pixel scan, and the catch disposes the
                            // bitmap.
                            if (GifOption.Checked) {
                                FIBITMAP quantizedGifImage = FreeImage.ColorQuantize(pageImage, FREE_IMAGE_QUANTIZE.FIQ_WUQUANT);
                                FreeImage.Unload(pageImage);
                                pageImage = quantizedGifImage;
                                throw new Exception();
                            }
                            List<int> intColors = new List<int>();
                            // Collects the distinct ARGB values. Any pixel that is not fully
                            // opaque stops the reduction.
                            for (int rowIndex = 0; rowIndex < bitmap.Height; rowIndex++) {
                                Color clr = Color.Empty;
                                for (int columnIndex = 0; columnIndex < bitmap.Width; columnIndex++) {
                                    clr = bitmap.GetPixel(columnIndex, rowIndex);
                                    if (255 != clr.A) throw new Exception();
                                    if (!intColors.Contains(clr.ToArgb())) intColors.Add(clr.ToArgb());
                                }
                                // The count is checked after each row of pixels, so the scan stops
                                // early once more than 256 colours have been seen.
                                if (256 < intColors.Count) throw new Exception();
                            }
                            bitmap.Dispose();
                            // Wu quantization is reached only when the whole image has at most 256
                            // opaque colours. The page then becomes a palette image.
                            FIBITMAP quantizedImage = FreeImage.ColorQuantize(pageImage, FREE_IMAGE_QUANTIZE.FIQ_WUQUANT);
                            FreeImage.Unload(pageImage);
                            pageImage = quantizedImage;
                        } catch (Exception) {
                            try {
                                bitmap.Dispose();
                            } catch { }
                        }
                        // Per-page output name: the formatted page number, a separator and
                        // CurrentFileName, inside the row's output folder.
                        string pageOutputPath = Path.Combine(outputDir, string.Concat((y + 1u).ToString(StringTable.StringLookup.GetString(4052)), StringTable.StringLookup.GetString(122), CurrentFileName));
                        // Any single-file output already at this path is deleted first. If it
                        // cannot be deleted, the throw sends the row to failure.
                        if (JpegOption.Checked || PngOption.Checked || BmpOption.Checked || GifOption.Checked || TiffOption.Checked && singlePageTiffOption.Checked) {
                            if (File.Exists(pageOutputPath)) {
                                try {
                                    File.Delete(pageOutputPath);
                                } catch (Exception) {
                                }
                                if (File.Exists(pageOutputPath)) throw new Exception();
                            }
                        } else if (y == 0u && TiffOption.Checked && multiPageTiffOption.Checked && File.Exists(multiPagePath)) {
                            try {
                                File.Delete(multiPagePath);
                            } catch (Exception) {
                            }
                            if (File.Exists(multiPagePath)) throw new Exception();
                        }
                        // Each checked format is saved separately, so more than one format flag
                        // being set would write to the same pageOutputPath more than once.
                        if (JpegOption.Checked) {
                            if (!FreeImage.Save(FREE_IMAGE_FORMAT.FIF_JPEG, pageImage, pageOutputPath, FREE_IMAGE_SAVE_FLAGS.JPEG_QUALITYGOOD | FREE_IMAGE_SAVE_FLAGS.JPEG_PROGRESSIVE)) throw new Exception();
                        }
                        if (PngOption.Checked) {
                            if (!FreeImage.Save(FREE_IMAGE_FORMAT.FIF_PNG, pageImage, pageOutputPath, FREE_IMAGE_SAVE_FLAGS.PNG_Z_BEST_COMPRESSION)) throw new Exception();
                        }
                        if (BmpOption.Checked) {
                            if (!FreeImage.Save(FREE_IMAGE_FORMAT.FIF_BMP, pageImage, pageOutputPath, FREE_IMAGE_SAVE_FLAGS.BMP_SAVE_RLE)) throw new Exception();
                        }
                        if (GifOption.Checked) {
                            if (!FreeImage.Save(FREE_IMAGE_FORMAT.FIF_GIF, pageImage, pageOutputPath, FREE_IMAGE_SAVE_FLAGS.DEFAULT)) throw new Exception();
                        }
                        if (TiffOption.Checked) {
                            if (singlePageTiffOption.Checked) {
                                if (!FreeImage.Save(FREE_IMAGE_FORMAT.FIF_TIFF, pageImage, pageOutputPath, FREE_IMAGE_SAVE_FLAGS.TIFF_DEFLATE)) throw new Exception();
                            }
                            if (multiPageTiffOption.Checked) {
                                // Page 0 creates the multipage TIFF by saving the single page
                                // directly.
                                if (y == 0u && !FreeImage.Save(FREE_IMAGE_FORMAT.FIF_TIFF, pageImage, multiPagePath, FREE_IMAGE_SAVE_FLAGS.TIFF_DEFLATE)) throw new Exception();
                                if (0u < y) {
                                    if (!File.Exists(multiPagePath)) throw new Exception();
                                    if (IsFileLocked(multiPagePath)) throw new Exception();
                                    // Opened with create_new, read_only and keep_cache all false,
                                    // so the existing file is edited. The page is appended, and
                                    // closing with TIFF_DEFLATE writes the file back.
                                    outputImages = FreeImage.OpenMultiBitmap(FreeImage.GetFileType(multiPagePath, 0), multiPagePath, false, false, false, FREE_IMAGE_LOAD_FLAGS.DEFAULT);
                                    if (outputImages.IsNull) throw new Exception();
                                    FreeImage.AppendPage(outputImages, pageImage);
                                    FreeImage.CloseMultiBitmap(outputImages, FREE_IMAGE_SAVE_FLAGS.TIFF_DEFLATE);
                                    // Resetting the handle keeps the catch block from closing this
                                    // multibitmap a second time.
                                    outputImages.SetNull();
                                }
                            }
                        }
                        // Frees the page before the next iteration, which reuses pageImage.
                        FreeImage.Unload(pageImage);
                        pageImage.SetNull();
                    }
                    // Temporary files are cleared whether or not every page was found.
                    EmptyDir(sTempPath);
                    if (pageMissing) continue;
                    if (JpegOption.Checked || PngOption.Checked || BmpOption.Checked || GifOption.Checked || TiffOption.Checked && singlePageTiffOption.Checked) {
                        // Checks that the first per-page output can be loaded, as a sign that the
                        // files were written.
                        if (!CanLoadImage(Path.Combine(outputDir, string.Concat(1.ToString(StringTable.StringLookup.GetString(4052)), StringTable.StringLookup.GetString(122), CurrentFileName)))) {
                            statusCell.Value = clsMessages.sFileCreateFail;
                            statusCell.Style.ForeColor = Color.Red;
                            statusCell.Style.SelectionForeColor = Color.Red;
                            continue;
                        }
                    }
                    // In multipage mode, the combined TIFF has to load as well before the row
                    // counts as converted.
                    if (TiffOption.Checked && multiPageTiffOption.Checked && !CanLoadImage(multiPagePath)) {
                        statusCell.Value = clsMessages.sFileCreateFail;
                        statusCell.Style.ForeColor = Color.Red;
                        statusCell.Style.SelectionForeColor = Color.Red;
                        continue;
                    }
                    statusCell.Value = clsMessages.sPDFConverted;
                }
                catch (Exception) {
                    try {
                        // Each cleanup step is wrapped by itself so one failing call does not stop
                        // the rest, including calls on handles that were never opened.
                        FreeImage.CloseMultiBitmap(outputImages, FREE_IMAGE_SAVE_FLAGS.DEFAULT);
                    } catch (Exception) {
                    }
                    try {
                        outputImages.SetNull();
                    } catch (Exception) {
                    }
                    try {
                        FreeImage.Unload(pageImage);
                    } catch (Exception) {
                    }
                    try {
                        pageImage.SetNull();
                    } catch (Exception) {
                    }
                    EmptyDir(sTempPath);
                    // A multipage TIFF that was only partly built is deleted. Its path is rebuilt
                    // from the row cells the same way multiPagePath is.
                    if (TiffOption.Checked && multiPageTiffOption.Checked) {
                        string failedMultiPagePath = Path.GetFullPath(string.Concat(Path.Combine(Convert.ToString(row.Cells[StringTable.StringLookup.GetString(4238)].Value), Path.GetFileNameWithoutExtension(Convert.ToString(row.Cells[StringTable.StringLookup.GetString(862)].Value))), StringTable.StringLookup.GetString(122), TiffOption.Text.ToLower()));
                        if (File.Exists(failedMultiPagePath)) {
                            try {
                                File.Delete(failedMultiPagePath);
                            } catch (Exception) {
                            }
                        }
                    }
                    // If the status cell already holds a value, the method returns, and no further
                    // rows are processed. Only an empty cell gets the red failure message.
                    if (statusCell.Value != null) {
                        return;
                    }
                    statusCell.Value = clsMessages.sFileCreateFail;
                    statusCell.Style.ForeColor = Color.Red;
                    statusCell.Style.SelectionForeColor = Color.Red;
                }
            }
        }
    }
}
