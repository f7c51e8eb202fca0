/*
 * Exposes a product's use phase settings and reports their validation errors.
 */
using System;
using System.Linq;
using Melrezo.Framework;

namespace Melrezo.ProductDesign.UI
{
    /// <summary>
    /// The use phase settings of a product (Product.Use).
    /// </summary>
    public class UseViewModel : DomainObject
    {
        public Product Product { get; set; }

        public override string Error
        {
            get
            {
                string err = this.ErrorsContainer.GetErrors(null).FirstOrDefault();
                if (!String.IsNullOrEmpty(err))
                    return err;

                // Without an error of its own, passes on that of Product.Use, so Product and its
                // Use must be set.
                return Product.Use.Error;
            }
        }
    }
}
