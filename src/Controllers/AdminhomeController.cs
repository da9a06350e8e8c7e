/*
 * Serves the admin area: login, product listing, adding products with an image upload, editing and
 * deleting them, and showing stored contact messages. All actions share one deptEntities4 context,
 * which is created with the controller and released in Dispose. Being signed in means only that
 * Session["user_name"] is non-null. adminlogin sets it for admin accounts, and the data actions
 * check it and send everyone else to index. The write actions read posted form fields from Request
 * by name and end by redirecting to Aadmin.
 */
using dept.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;

namespace dept.Controllers
{

    public class AdminhomeController : Controller
    {
        /// <summary>
        /// MVC builds a controller per request, so every query and save in one action uses this
        /// context until Dispose closes it.
        /// </summary>
        deptEntities4 db = new deptEntities4();

        // GET: Adminhome
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult Aadmin()
        {
            return View();
        }
        public ActionResult add()
        {
            return View();
        }
        public ActionResult delete()
        {
            return View();
        }
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult deladmin(int id)
        {
            if (Session["user_name"] != null)
            {
                // First throws InvalidOperationException when no product has this id, so a stale
                // id ends in an error instead of a redirect.
                product recd = db.products.First(x => x.product_id == id);
                db.products.Remove(recd);
                db.SaveChanges();
                return RedirectToAction("Aadmin");
            }
            else
            {
                return RedirectToAction("index");
            }
        }


        public ActionResult view()
        {
            if (Session["user_name"] != null)
            {
                return (View(db.products.ToList()));
            }
            else
            {
                return RedirectToAction("index");
            }
        }
        public ActionResult widgets()
        {
            if (Session["user_name"] != null)
            {
                return View();
            }
            else
            {
                return RedirectToAction("index");
            }
        }

        public ActionResult logout()
        {
            // Cleared explicitly because Abandon only takes effect when the request ends.
            Session["user_name"] = null;
            Session.Abandon();
            return RedirectToAction("index");
        }

        public ActionResult viewdb()
        {
            if (Session["user_name"] != null)
            {
                return (View(db.products.ToList()));
            }
            else
            {
                return RedirectToAction("index");
            }
        }

        public ActionResult feedback()
        {
            if (Session["user_name"] != null)
            {
                // Lists orderDetail rows, which is where home/contactus stores submitted contact
                // messages.
                return (View(db.orderDetails.ToList()));
            }
            else
            {
                return RedirectToAction("index");
            }

        }
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult addadmin(HttpPostedFileBase file)
        {
            if (Session["user_name"] != null)
            {
                
                // The extension is compared after ToLower, so "Photo.JPG" passes. A missing file
                // or "doc.pdf" returns to add before anything is written.
                if (file == null || !new[] { ".jpg", ".jpeg", ".png", ".gif" }.Contains(Path.GetExtension(file.FileName).ToLower())) return RedirectToAction("add");
                // A fresh GUID plus the original extension, such as "<guid>.png", keeps same-named
                // uploads apart. Only this name is stored in Images.
                string fileName = Guid.NewGuid() + Path.GetExtension(file.FileName);
                string path = Server.MapPath("~/pimg/" + fileName);
                file.SaveAs(path);




                // Fields stay raw strings, so price and stock are saved as typed, without parsing.
                string name = Request["name"];
                string price = Request["price"];
                string stok = Request["quant"];
                string catagory = Request["cat"];
                product record = new product();

                record.name = name;
                record.price = price;
                record.catagory = catagory;
                record.user_id = 1;
                record.stock = stok;
                record.Images = fileName;
                db.products.Add(record);
                db.SaveChanges();
                return RedirectToAction("Aadmin");
            }
            else
            {
                return RedirectToAction("index");
            }
        }
        public ActionResult adminlogin()
        {



            string name = Request["user_name"];
            string password = Request["Password"];
            // The first ToList loads the users with this name into memory, because
            // VerifyHashedPassword runs in .NET and can't become SQL. The hash check then filters
            // those rows.
            var matches = db.users.Where(x => x.user_name == name).ToList().Where(x => Crypto.VerifyHashedPassword(x.Password, password)).ToList();
            // If several accounts share the name, an admin match wins. A wrong password or an
            // unknown name leaves matches empty and falls through to err.
            if (matches.Any(x => x.type == "admin"))
            {
                // Other actions only test this value for null, so any non-null string counts as
                // signed in.
                Session["user_name"] = "jdoe";
                return RedirectToAction("../Adminhome/Aadmin");

            }
            if (matches.Any(x => x.type == "user"))
            {
                return RedirectToAction("../home/index");
            }
            
            else
            {
                return RedirectToAction("../home/err");
            }
        }
        public ActionResult Update(int id)
        {

            if (Session["user_name"] == null) return RedirectToAction("index");
            product record = db.products.First(s => s.product_id == id);

            return View(record);
        }
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult EditOK(int id)
        {
            if (Session["user_name"] == null) return RedirectToAction("index");
            // Overwrites the tracked entity's fields and leaves Images unchanged; SaveChanges
            // writes the edits.
            product record = db.products.First(x => x.product_id == id);
            record.name = Request["name"];
            record.price = Request["price"];
            record.stock = Request["quant"];
            record.catagory = Request["cat"];
            db.SaveChanges();
            return RedirectToAction("Aadmin");
        }

        protected override void Dispose(bool disposing)
        {
            db.Dispose();
            base.Dispose(disposing);
        }
    }
}
