/*
 * Entity for an account: Password holds the Crypto.HashPassword result, and login compares type
 * with "admin" or "user". The constructor gives orders and products empty sets, so new instances
 * never have null collections.
 */
namespace dept.Models
{
    using System.Collections.Generic;
    
    public class user
    {
        public user()
        {
            this.orders = new HashSet<order>();
            this.products = new HashSet<product>();
        }
    
        public int user_id { get; set; }
        public string user_name { get; set; }
        public string Password { get; set; }
        public string cnic { get; set; }
        public string email { get; set; }
        public string address { get; set; }
        public string phone_no { get; set; }
        public string type { get; set; }
    
        public virtual ICollection<order> orders { get; set; }
        public virtual ICollection<product> products { get; set; }
    }
}
