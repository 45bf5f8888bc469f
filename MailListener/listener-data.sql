/* The rows that the mail listener's App.config names by id (DefaultJobStatusId, NoteAppendedJobStatusId,
   DefaultPriorityId); scripts/db.sh loads this file after the schema. */
INSERT INTO JOBSTATUS (JOBSTATUS_ID, JOB_STATUS, HOLD) VALUES (1, 'Open', 'N');
INSERT INTO JOBSTATUS (JOBSTATUS_ID, JOB_STATUS, HOLD) VALUES (2, 'Customer replied', 'N');
INSERT INTO PRIORITY (PRIORITY_ID, PRIORITY_NAME, HOLD) VALUES (1, 'Normal', 'N');
SET GENERATOR GEN_JOBSTATUS_ID TO 2;
SET GENERATOR GEN_PRIORITY_ID TO 1;
COMMIT;
