/*
 * Carries one order line: an integer serial number and text fields, with price held as a string.
 */
namespace dept.Models
{
    public class orderDetail
    {
        public int sr_no { get; set; }
        public string item { get; set; }
        public string email { get; set; }
        public string company { get; set; }
        public string website { get; set; }
        public string price { get; set; }
    }
}
