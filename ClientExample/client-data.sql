/* The rows the client example needs: the SMTP settings that 017's SmtpMailer reads from CUSTOM_PARAM
   (the SMTP server of scripts/servers.env; no login), and the user the example runs as (UsernameId 1 in
   ClientExample.exe.config), whose name and ids the report viewer binds to _username, _staff_id, ... */
INSERT INTO CUSTOM_PARAM (NAME, STRING_VALUE, PTYPE) VALUES ('EMAIL_SMTPSERVER', '127.0.0.1', 'STRING');
INSERT INTO CUSTOM_PARAM (NAME, NUM_VALUE, PTYPE) VALUES ('EMAIL_SMTPPORT', 2525, 'NUMBER');
INSERT INTO USERNAME (USERNAME_ID, USERNAME_NAME, FIRSTNAME, SURNAME, HOLD, STAFF_ID, REP_ID, SPECIALIST_ID)
  VALUES (1, 'demo', 'Demo', 'User', 'N', 11, 12, 13);
SET GENERATOR GEN_USERNAME_ID TO 1;
COMMIT;
