/*
 * Has the same fields as product. Its Required attribute governs Images, the next property
 * declared, so a listing without an image name fails validation.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace dept.Models
{
    public class ProductListing
    {
        public int product_id { get; set; }
        public string catagory { get; set; }
        [Required(ErrorMessage = "enter catagory")]
        public string Images { get; set; }
        public string stock { get; set; }
        public Nullable<int> user_id { get; set; }
        public string price { get; set; }
        public string name { get; set; }
        public virtual user user { get; set; }
    }
}
