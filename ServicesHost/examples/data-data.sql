/* Rows that ServicesHost/examples/data.xml reads (all marked CREATED_BY = 'data example'):
   customer DX-1 under an old name, which the example renames; contacts of DX-1 and of DX-2, a customer the
   example creates; a request on hold and one that is not. */
INSERT INTO CUSTOMER (CUSTOMER_ID, CUSTOMER_NAME, ACCOUNT_NO, CREATED_BY)
	VALUES (GEN_ID(GEN_CUSTOMER_ID, 1), 'Data Example (old name)', 'DX-1', 'data example');
INSERT INTO CONTACT (CONTACT_ID, FIRSTNAME, SURNAME, EMAIL, HOLD, USER0, ORGANISATION, ACCOUNT_NO, CUSTOMER_ID, CREATED_BY)
	SELECT GEN_ID(GEN_CONTACT_ID, 1), 'Ann', 'Smith', 'Ann.Smith@Example.com', 'N', '20240115', 'Data Example Ltd', 'DX-1', CUSTOMER_ID, 'data example'
	FROM CUSTOMER WHERE ACCOUNT_NO = 'DX-1';
INSERT INTO CONTACT (CONTACT_ID, FIRSTNAME, SURNAME, EMAIL, HOLD, USER0, ORGANISATION, ACCOUNT_NO, CREATED_BY)
	VALUES (GEN_ID(GEN_CONTACT_ID, 1), 'Bob', 'Jones', 'Bob.Jones@Example.com', 'Y', '20230301', 'Data Example Two', 'DX-2', 'data example');
INSERT INTO REQUEST (REQUEST_ID, SHORT_DESCRIPTION, HOLD, CREATED_BY)
	VALUES (GEN_ID(GEN_REQUEST_ID, 1), 'Printer out of toner', 'Y', 'data example');
INSERT INTO REQUEST (REQUEST_ID, SHORT_DESCRIPTION, HOLD, CREATED_BY)
	VALUES (GEN_ID(GEN_REQUEST_ID, 1), 'New starter laptop', 'N', 'data example');
COMMIT;
