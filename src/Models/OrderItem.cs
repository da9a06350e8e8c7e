/*
 * Holds a line's number, item, price and order id. Required binds to o_id, the property after it,
 * so a null o_id fails validation.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace dept.Models
{
    public class OrderItem
    {
        public int sr_no { get; set; }
        public string item { get; set; }
        public string price { get; set; }
        [Required(ErrorMessage = "enter price")]
        public Nullable<int> o_id { get; set; }
    }
}
