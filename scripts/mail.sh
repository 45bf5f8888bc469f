#!/usr/bin/env bash
# Starts the local mail servers from scripts/servers.env (installs nothing):
#   POP3: dovecot on $HOST:$POP3_PORT, one maildir mailbox $MAIL_DIR/pop3/<name> per name in $MAILBOXES
#         (password $MAILBOX_PASSWORD); a mail is delivered by writing a file into <mailbox>/new/.
#   SMTP: aiosmtpd on $HOST:$SMTP_PORT; every mail sent lands as a file in $MAIL_DIR/smtp/new/.
#   $MAIL_DIR/attachments is the mail listener's AttachmentsDir.
set -euo pipefail
cd "$(dirname "$0")"
. ./servers.env
conf=$MAIL_DIR/dovecot
mkdir -p "$conf" "$MAIL_DIR/attachments" "$MAIL_DIR/smtp"/{new,cur,tmp}
: > "$conf/users"
for box in $MAILBOXES; do
  mkdir -p "$MAIL_DIR/pop3/$box"/{new,cur,tmp}
  echo "$box:{PLAIN}$MAILBOX_PASSWORD" >> "$conf/users"
done
chown -R nobody "$MAIL_DIR/pop3"
cat > "$conf/dovecot.conf" <<CONF
protocols = pop3
listen = $HOST
base_dir = $conf/run
state_dir = $conf/state
log_path = $conf/dovecot.log
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain
passdb {
  driver = passwd-file
  args = scheme=PLAIN $conf/users
}
userdb {
  driver = static
  args = uid=nobody gid=nogroup home=$MAIL_DIR/pop3/%u
}
mail_location = maildir:$MAIL_DIR/pop3/%u
pop3_uidl_format = %f
service pop3-login {
  inet_listener pop3 {
    address = $HOST
    port = $POP3_PORT
  }
}
CONF
dovecot -c "$conf/dovecot.conf" stop 2>/dev/null || true
pkill -f "aiosmtpd.*$HOST:$SMTP_PORT" 2>/dev/null || true
sleep 0.5
dovecot -c "$conf/dovecot.conf" </dev/null >>"$conf/dovecot.log" 2>&1
nohup /usr/bin/python3 -m aiosmtpd -n -l "$HOST:$SMTP_PORT" -c aiosmtpd.handlers.Mailbox "$MAIL_DIR/smtp" </dev/null > "$MAIL_DIR/smtp.log" 2>&1 &
for i in $(seq 50); do
  (exec 3<>/dev/tcp/$HOST/$POP3_PORT) 2>/dev/null && (exec 3<>/dev/tcp/$HOST/$SMTP_PORT) 2>/dev/null && { echo "mail servers up: pop3 $HOST:$POP3_PORT, smtp $HOST:$SMTP_PORT"; exit 0; }
  sleep 0.2
done
echo "mail servers did not start"; cat "$conf/dovecot.log" "$MAIL_DIR/smtp.log" 2>/dev/null; exit 1
