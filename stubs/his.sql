-- Stand-in for the HIS Oracle database: the business-handle procedure, which answers a well-formed XML
-- message inside <output> and refuses a malformed one, and a table to write to.
CREATE SCHEMA IF NOT EXISTS pkg_ynumip_interface;
CREATE OR REPLACE FUNCTION pkg_ynumip_interface.prc_app_business_handle(prm_msgin varchar, OUT prm_msgout varchar)
    LANGUAGE sql AS $$ SELECT xmlelement(name output, xmlparse(document prm_msgin))::varchar $$;
CREATE TABLE IF NOT EXISTS his_log(content varchar(4000));
