/*
 * Has the same fields as order, plus a validation rule. Required binds to approve_date, the
 * property declared after it, so an empty approve_date fails model validation.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace dept.Models
{
    public class OrderHeader
    {
        public int o_Id { get; set; }
        public Nullable<int> user_id { get; set; }
        public string order_date { get; set; }
        [Required(ErrorMessage = "enter date")]
        public string approve_date { get; set; }
        public string total_price { get; set; }

        public virtual user user { get; set; }
        public virtual ICollection<orderDetail> orderDetails { get; set; }
    }
}
