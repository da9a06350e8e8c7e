/*
 * Serves the public pages, stores contact messages and creates accounts. Both write actions read
 * form fields from Request by name, save through the controller's own deptEntities4 context and
 * then redirect. SaveData hashes passwords with Crypto.HashPassword, which Adminhome.adminlogin
 * checks with VerifyHashedPassword.
 */
using dept.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;

namespace dept.Controllers
{
    public class homeController : Controller
    {
        deptEntities4 db = new deptEntities4();

        public ActionResult Index()
        {
            return View();
        }
        public ActionResult meat()
        {
            return View();
        }

        

        public ActionResult aboutus()
        {
            return View();
        }

        public ActionResult catagory()
        {
            return View();
        }
        public ActionResult contact()
        {
            return View();
        }
        public ActionResult contactus()
        {
            string name = Request["name"];
            string email = Request["email"];
            string company = Request["company"];
            string website = Request["website"];
            string message = Request["message"];
            // Stored as an orderDetail: name goes to item and message goes to price, and
            // Adminhome.feedback lists these rows.
            orderDetail record = new orderDetail();
            
            record.item = name;
            record.email = email;
            record.company = company;
            record.website = website;
            record.price = message;
            db.orderDetails.Add(record);
            db.SaveChanges();
                return RedirectToAction("contact");
            
        }
        public ActionResult dairy()
        {
            return View();
        }
        public ActionResult err()
        {
            return View();
        }

        public ActionResult fruits()
        {
            return View();
        }
        public ActionResult signup()
        {
            return View();
        }
        public ActionResult spices()
        {
            return View();
        }



        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult SaveData()
        {
            string user_name = Request["name"];
            string email = Request["email"];
            string password = Request["password"];
            string address = Request["address"];
            string cnic = Request["cnic"];
            string phone_no = Request["phone_no"];
            // The posted role counts only if someone is signed in or no admin exists yet;
            // otherwise the type is "user". On an empty users table, a signup with role "admin"
            // becomes admin, and later anonymous signups become "user".
            string type = Session["user_name"] != null || !db.users.Any(x => x.type == "admin") ? Request["role"] : "user";

            user obj = new user();

            obj.user_name = user_name;
            obj.email = email;
            // HashPassword salts each hash, so equal passwords store different strings and must be
            // checked with VerifyHashedPassword.
            obj.Password = Crypto.HashPassword(password);
            obj.address = address;
            obj.cnic = cnic;
            obj.phone_no = phone_no;
            obj.type = type;
            db.users.Add(obj);
            db.SaveChanges();


            // Goes to Adminhome index, where unsigned visitors to admin actions also land.
            return RedirectToAction("../Adminhome/index");


        }

        protected override void Dispose(bool disposing)
        {
            db.Dispose();
            base.Dispose(disposing);
        }




    }
}
