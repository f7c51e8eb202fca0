using System;
using Melrezo.Framework;
using Melrezo.ProductDesign.Memento;

namespace Melrezo.ProductDesign
{
    /// <summary>
    /// Report.
    /// </summary>
    public class Report : DomainObject
    {
        private string notes;
        private byte[] image;

        /// <summary>
        /// Gets or sets the product.
        /// </summary>
        public Product Product { get; set; }
        
        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        /// <value>The notes.</value>
        public string Notes
        {
            get { return notes; }
            set
            {
                notes = value;
                RaisePropertyChanged(() => Notes);
            }
        }

        /// <summary>
        /// Gets or sets the image.
        /// </summary>
        /// <value>The image.</value>
        public byte[] Image
        {
            get { return image; }
            set
            {
                image = value;
                RaisePropertyChanged(() => Image);
            }
        }

        /// <summary>
        /// Sets the memento.
        /// </summary>
        /// <param name="memento">The memento.</param>
        public void SetMemento(ProductMemento memento)
        {
            Notes = memento.Notes;

            // Null and empty both mean no image; otherwise the string must be valid Base64 or
            // FromBase64String throws.
            if (!string.IsNullOrEmpty(memento.Image))
            {
                Image = Convert.FromBase64String(memento.Image);
                return;
            }

            Image = null;
        }

        /// <summary>
        /// Gets the memento.
        /// </summary>
        /// <param name="memento">The memento.</param>
        public void GetMemento(ProductMemento memento)
        {
            memento.Notes = Notes;

            // A null image is saved as null, not an empty string, so it reads back as no image.
            if (Image != null)
                memento.Image = Convert.ToBase64String(Image);
            else
                memento.Image = null;
        }
    }
}
