CREATE TABLE users (user_id INTEGER PRIMARY KEY AUTOINCREMENT, user_name TEXT, Password TEXT, cnic TEXT, email TEXT, address TEXT, phone_no TEXT, type TEXT);
CREATE TABLE products (product_id INTEGER PRIMARY KEY AUTOINCREMENT, catagory TEXT, Images TEXT, stock TEXT, user_id INTEGER, price TEXT, name TEXT);
CREATE TABLE orderDetails (sr_no INTEGER PRIMARY KEY AUTOINCREMENT, item TEXT, email TEXT, company TEXT, website TEXT, price TEXT);
