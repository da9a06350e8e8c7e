/*
 * Entity for an order header, its user and its detail lines. The constructor starts orderDetails
 * as an empty HashSet, so lines can be added before saving. The virtual navigations allow EF lazy
 * loading.
 */
namespace dept.Models
{
    using System;
    using System.Collections.Generic;
    
    public class order
    {
        public order()
        {
            this.orderDetails = new HashSet<orderDetail>();
        }
    
        public int o_Id { get; set; }
        public Nullable<int> user_id { get; set; }
        public string order_date { get; set; }
        public string approve_date { get; set; }
        public string total_price { get; set; }
    
        public virtual user user { get; set; }
        public virtual ICollection<orderDetail> orderDetails { get; set; }
    }
}
