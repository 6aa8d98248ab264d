-- HomeDayCarePlus database, created by dataAccess where the database file is missing.
-- The forms write every value as quoted text: the id columns are INTEGER so that ids compare as numbers.
CREATE TABLE customer (cust_id INTEGER, first_name TEXT, last_name TEXT, address1 TEXT, address2 TEXT,
	city TEXT, prov_state TEXT, postal_zip TEXT);
CREATE TABLE invoice (inv_id INTEGER, cust_id INTEGER, inv_num TEXT, invoice_date TEXT, date_from TEXT,
	date_to TEXT, "desc" TEXT, subtotal TEXT, taxes TEXT, amount_due TEXT, amount_paid TEXT, status TEXT,
	taxable TEXT, julian TEXT, notes TEXT);
CREATE TABLE invoice_lines (inv_id INTEGER, line_num INTEGER, "desc" TEXT, amount TEXT);
CREATE TABLE payment (payment_id INTEGER, payment_date TEXT, payment_week_ending TEXT, payee_name TEXT,
	payment_amt TEXT, payment_method TEXT, julian TEXT, notes TEXT, invoice_id INTEGER);
CREATE TABLE meal (meal_id INTEGER, meal_type TEXT, meal_time TEXT, name TEXT, "desc" TEXT, notes TEXT,
	prep_notes TEXT, cooking_notes TEXT, allergy_notes TEXT);
CREATE TABLE mealschedule (sch_id INTEGER, sch_name TEXT, monday TEXT, tuesday TEXT, wednesday TEXT,
	thursday TEXT, friday TEXT, saturday TEXT, sunday TEXT);
CREATE TABLE child (child_id INTEGER, cust_id INTEGER, first_name TEXT, last_name TEXT, meal_id INTEGER,
	sch_id INTEGER);
-- the daycare's own details for the printouts, and tax_rate (percent) for the invoice lines
CREATE TABLE setup (name TEXT, address1 TEXT, address2 TEXT, city TEXT, provstate TEXT, postalzip TEXT,
	inv_notes TEXT, tax_rate TEXT);
INSERT INTO setup (tax_rate) VALUES ('0');
