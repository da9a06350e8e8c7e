/*
 * Entity for a product row. price and stock hold form text as entered, and Images holds the
 * upload's file name under ~/pimg.
 */
namespace dept.Models
{
    using System;
    
    public class product
    {
        public int product_id { get; set; }
        public string catagory { get; set; }
        public string Images { get; set; }
        public string stock { get; set; }
        public Nullable<int> user_id { get; set; }
        public string price { get; set; }
        public string name { get; set; }
    
        public virtual user user { get; set; }
    }
}
