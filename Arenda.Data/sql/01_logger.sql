-- The logger's tables and the functions standing for its stored procedures (Belnedex.Framework.Logger).
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.log_category (
    cat_id   serial PRIMARY KEY,
    cat_name varchar(50) NOT NULL UNIQUE
);

CREATE TABLE dbo.log_message (
    log_id        serial PRIMARY KEY,
    cat_id_fk     int NOT NULL REFERENCES dbo.log_category (cat_id),
    log_timestamp timestamp NOT NULL DEFAULT localtimestamp,
    log_severity  int NOT NULL,
    log_message   text
);

-- Adds the category when it is new and stamps the message with the time.
CREATE FUNCTION dbo.log_write(cat varchar, msg text, severity int) RETURNS int AS $$
DECLARE cid int;
BEGIN
    SELECT cat_id INTO cid FROM dbo.log_category WHERE cat_name = cat;
    IF cid IS NULL THEN
        INSERT INTO dbo.log_category (cat_name) VALUES (cat) RETURNING cat_id INTO cid;
    END IF;
    INSERT INTO dbo.log_message (cat_id_fk, log_timestamp, log_severity, log_message)
    VALUES (cid, localtimestamp, severity, msg);
    RETURN 0;
END $$ LANGUAGE plpgsql;

-- Every message with its category, newest first.
CREATE FUNCTION dbo.log_get_messages()
RETURNS TABLE (log_id int, cat_id_fk int, log_timestamp timestamp, log_severity int, log_message text, cat_id int, cat_name varchar) AS $$
    SELECT m.log_id, m.cat_id_fk, m.log_timestamp, m.log_severity, m.log_message, c.cat_id, c.cat_name
    FROM dbo.log_message m JOIN dbo.log_category c ON c.cat_id = m.cat_id_fk
    ORDER BY m.log_timestamp DESC, m.log_id DESC
$$ LANGUAGE sql;
