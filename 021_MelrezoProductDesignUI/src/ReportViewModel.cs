/*
 * Shows and edits the notes and picture held in Product.Report for the report page. The picture is
 * stored on the product as a byte array. The Image setter re-encodes any bitmap to JPEG before
 * storing it, and the getter decodes those bytes back into a bitmap for binding. The browse
 * command loads a picture file and the clear command removes it. Both go through the Image setter,
 * so storage and change notification are handled in one place.
 */
using System;
using System.IO;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using Melrezo.Framework;
using Microsoft.Practices.Prism.Commands;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using DialogResult = System.Windows.Forms.DialogResult;
using Melrezo.TranslationFramework;
using Melrezo.Windows;

namespace Melrezo.ProductDesign.UI
{
    public class ReportViewModel : DomainObject
    {
        /// <summary>
        /// Must be set before Notes, Image or either command is used, because each of them reads
        /// Product.Report.
        /// </summary>
        public Product Product { get; set; }

        public ICommand BrowseImageCommand { get; private set; }
        public ICommand ClearImageCommand { get; private set; }

        public ReportViewModel()
        {
            // commands
            BrowseImageCommand = new DelegateCommand(OnBrowseImage);
            ClearImageCommand = new DelegateCommand(OnClearImage);
        }

        public string Notes
        {
            get { return Product.Report.Notes; }
            set { Product.Report.Notes = value;  RaisePropertyChanged(() => Notes); }
        }

        public BitmapSource Image 
        {
            get
            {
                // A null or empty array means no picture, so the bound view gets null instead of a
                // decoder being built on nothing.
                if (Product.Report.Image == null || Product.Report.Image.Length == 0)
                {
                    return null;
                }

                // JPEG is assumed because the setter only ever stores JPEG, and only the first
                // frame is returned.
                JpegBitmapDecoder decoder = new JpegBitmapDecoder(new MemoryStream(Product.Report.Image), BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
                return decoder.Frames[0];
            }
            set
            {
                if (value != null)
                {
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        // A PNG or other picture from the browse dialog is converted here, so the
                        // stored bytes always match what the getter decodes.
                        JpegBitmapEncoder jpegBitmapEncoder = new JpegBitmapEncoder();
                        jpegBitmapEncoder.Frames.Add(BitmapFrame.Create(value));
                        jpegBitmapEncoder.Save(memoryStream);

                        // Save leaves the stream position at the end, so it must be rewound or the
                        // reads below would copy nothing.
                        memoryStream.Seek(0, SeekOrigin.Begin);
                        // write to image byte array
                        byte[] arrImage = new byte[memoryStream.Length];
                        int bytesRead = 0;
                        // Read may return fewer bytes than requested, so this loops until the
                        // array is full and stops if a read returns nothing.
                        while (bytesRead < memoryStream.Length)
                        {
                            int r = memoryStream.Read(arrImage, bytesRead, (int)(memoryStream.Length - bytesRead));
                            if (r <= 0)
                                break;
                            bytesRead += r;
                        }
                        Product.Report.Image = arrImage;
                    }
                }
                else
                {
                    Product.Report.Image = null;
                }
                // Raised in both branches so the view also refreshes when the picture is cleared.
                RaisePropertyChanged(() => Image);
            }
        }

        private void OnBrowseImage()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog
                                                       {
                                                           Multiselect = false,
                                                           CheckFileExists = true,
                                                           Filter = ProductDesignUI.REPORT_IMAGE_FILETYPE,
                                                           FilterIndex = 1
                                                       })
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // If the chosen file cannot be loaded as a picture, a localized error is shown
                    // and the current picture stays unchanged.
                    try
                    {
                        BitmapImage image = new BitmapImage(new Uri(openFileDialog.FileName));
                        this.Image = image;
                    }
                    catch
                    {
                        using (new MessageBoxLocalizer())
                        {
                            MessageBox.Show(ProductDesignUI.REPORT_IMAGE_INVALIDFILE, ProductDesignUI.REPORT_IMAGE_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                    }

                }
            }
        }

        private void OnClearImage()
        {
            this.Image = null;
        }
    }
}
