-- Stand-in for the voice-messaging server's database (MariaDB): only the tables, views, columns
-- and the procedure that the program's SQL names. Loaded afresh by setup.sh.
DROP VIEW IF EXISTS vw_CallhandlerNonPrimary;
DROP VIEW IF EXISTS vw_RoutingRule;
DROP PROCEDURE IF EXISTS csp_CallhandlerDelete;
DROP TABLE IF EXISTS tbl_handler, tbl_callhandler, tbl_callaction, tbl_menuentry, tbl_greeting, tbl_user,
    tbl_usersubscriber, tbl_interviewhandler, tbl_directoryhandler, tbl_routingrule;

-- every handler: call, interview and directory handlers
CREATE TABLE tbl_handler (objectid VARCHAR(64) PRIMARY KEY, displayname VARCHAR(128) NOT NULL);

-- istemplate and isprimary: plain (0,0), template (1,0), a user's own (0,1), a user template's (1,1)
CREATE TABLE tbl_callhandler (
    objectid VARCHAR(64) PRIMARY KEY,
    istemplate TINYINT NOT NULL DEFAULT 0,
    isprimary TINYINT NOT NULL DEFAULT 0,
    undeletable TINYINT NOT NULL DEFAULT 0,
    dtmfaccessid VARCHAR(40),
    partitionobjectid VARCHAR(64),
    aftermessagecallactionobjectid VARCHAR(64));

CREATE TABLE tbl_callaction (objectid VARCHAR(64) PRIMARY KEY, targethandlerobjectid VARCHAR(64));

CREATE TABLE tbl_menuentry (
    callhandlerobjectid VARCHAR(64) NOT NULL,
    touchtonekey CHAR(1) NOT NULL,
    callactionobjectid VARCHAR(64),
    PRIMARY KEY (callhandlerobjectid, touchtonekey));

CREATE TABLE tbl_greeting (
    callhandlerobjectid VARCHAR(64) NOT NULL,
    greetingtype VARCHAR(20) NOT NULL,
    aftergreetingcallactionobjectid VARCHAR(64),
    PRIMARY KEY (callhandlerobjectid, greetingtype));

CREATE TABLE tbl_user (objectid VARCHAR(64) PRIMARY KEY, displayname VARCHAR(128) NOT NULL);

CREATE TABLE tbl_usersubscriber (
    objectid VARCHAR(64) PRIMARY KEY,
    callhandlerobjectid VARCHAR(64) NOT NULL,
    exitcallactionobjectid VARCHAR(64));

CREATE TABLE tbl_interviewhandler (objectid VARCHAR(64) PRIMARY KEY, aftermessagecallactionobjectid VARCHAR(64));

CREATE TABLE tbl_directoryhandler (
    objectid VARCHAR(64) PRIMARY KEY,
    exitcallactionobjectid VARCHAR(64),
    noinputcallactionobjectid VARCHAR(64),
    noselectioncallactionobjectid VARCHAR(64),
    zerocallactionobjectid VARCHAR(64));

-- type 1 and 3 route directly, 2 routes forwarded calls
CREATE TABLE tbl_routingrule (
    objectid VARCHAR(64) PRIMARY KEY,
    displayname VARCHAR(128) NOT NULL,
    type TINYINT NOT NULL,
    routetargethandlerobjectid VARCHAR(64));

CREATE VIEW vw_CallhandlerNonPrimary AS
    SELECT h.displayname AS DisplayName, h.objectid AS ObjectId, c.dtmfaccessid AS DtmfAccessId,
           c.partitionobjectid AS PartitionObjectId, c.undeletable AS Undeletable,
           c.isprimary AS IsPrimary, c.istemplate AS IsTemplate
    FROM tbl_handler h JOIN tbl_callhandler c ON c.objectid = h.objectid
    WHERE c.isprimary = 0;

CREATE VIEW vw_RoutingRule AS
    SELECT displayname AS DisplayName, objectid AS ObjectID,
           routetargethandlerobjectid AS route_targethandlerobjectid, type AS Type
    FROM tbl_routingrule;

DELIMITER //
-- Deletes a call handler with its menu entries and greetings, and points every call action and
-- routing rule that targeted it at the replacement.
CREATE PROCEDURE csp_CallhandlerDelete(IN pObjectId VARCHAR(64), IN pReplacementCallhandlerObjectId VARCHAR(64))
BEGIN
    IF NOT EXISTS (SELECT 1 FROM tbl_callhandler
                   WHERE objectid = pObjectId AND undeletable = 0 AND isprimary = 0 AND istemplate = 0) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Not a deletable call handler';
    END IF;
    UPDATE tbl_callaction SET targethandlerobjectid = pReplacementCallhandlerObjectId
        WHERE targethandlerobjectid = pObjectId;
    UPDATE tbl_routingrule SET routetargethandlerobjectid = pReplacementCallhandlerObjectId
        WHERE routetargethandlerobjectid = pObjectId;
    DELETE FROM tbl_menuentry WHERE callhandlerobjectid = pObjectId;
    DELETE FROM tbl_greeting WHERE callhandlerobjectid = pObjectId;
    DELETE FROM tbl_callhandler WHERE objectid = pObjectId;
    DELETE FROM tbl_handler WHERE objectid = pObjectId;
END //
DELIMITER ;
