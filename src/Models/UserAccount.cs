/*
 * Mirrors the user entity's fields for validation. Each Required attribute applies to the property
 * that follows it, so Password and cnic are the required ones and every other field is optional.
 */
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace dept.Models
{
    public class UserAccount
    {
        public int user_id { get; set; }
        public string user_name { get; set; }
        [Required(ErrorMessage = "enter user name")]
        public string Password { get; set; }
        [Required(ErrorMessage = "enter password")]
        public string cnic { get; set; }
        public string email { get; set; }
        public string address { get; set; }
        public string phone_no { get; set; }
        public string type { get; set; }

        public virtual ICollection<order> orders { get; set; }
        public virtual ICollection<product> products { get; set; }
    }
}
