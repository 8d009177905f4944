-- Sample data for the stand-in database: "Sales" (and "Support") are reached by every kind of link
-- that the dependency report looks for.
INSERT INTO tbl_handler VALUES
    ('ch-opening', 'Opening Greeting'), ('ch-main', 'Main Menu'), ('ch-sales', 'Sales'),
    ('ch-support', 'Support'), ('ch-billing', 'Billing'), ('ch-archive', 'Archive'),
    ('ch-hours', 'After Hours'), ('ch-queue1', 'Queue'), ('ch-queue2', 'Queue'), ('ch-lobby', 'Lobby'),
    ('ch-spare', 'Spare'), ('ch-template', 'Call Handler Template'), ('ch-alice', 'Alice Adams'),
    ('ch-usertemplate', 'Voice Mail User Template'), ('ih-survey', 'Survey'),
    ('dh-directory', 'Company Directory');

-- objectid, istemplate, isprimary, undeletable, dtmfaccessid, partitionobjectid, aftermessagecallactionobjectid
INSERT INTO tbl_callhandler VALUES
    ('ch-opening', 0, 0, 1, '1000', 'pt-default', NULL),
    ('ch-main', 0, 0, 0, '1100', 'pt-default', 'ca-main-msg'),
    ('ch-hours', 0, 0, 0, '1200', 'pt-default', NULL),
    ('ch-queue1', 0, 0, 0, '1300', 'pt-default', NULL),
    ('ch-queue2', 0, 0, 0, '1301', 'pt-default', NULL),
    ('ch-sales', 0, 0, 0, '1500', 'pt-default', NULL),
    ('ch-spare', 0, 0, 0, '1700', 'pt-default', NULL),
    ('ch-support', 0, 0, 0, '+1999', 'pt-default', NULL),
    ('ch-billing', 0, 0, 0, '2000', 'pt-default', NULL),
    ('ch-archive', 0, 0, 0, '0999', 'pt-default', NULL),
    ('ch-lobby', 0, 0, 0, '12A4', 'pt-default', NULL),
    ('ch-template', 1, 0, 0, NULL, 'pt-default', 'ca-template-msg'),
    ('ch-alice', 0, 1, 0, '1400', 'pt-default', 'ca-alice-msg'),
    ('ch-usertemplate', 1, 1, 0, NULL, 'pt-default', 'ca-usertemplate-msg');

INSERT INTO tbl_callaction VALUES
    ('ca-main-1', 'ch-sales'), ('ca-main-msg', 'ch-sales'), ('ca-hours-greeting', 'ch-sales'),
    ('ca-template-1', 'ch-sales'), ('ca-template-greeting', 'ch-sales'), ('ca-template-msg', 'ch-sales'),
    ('ca-alice-2', 'ch-sales'), ('ca-alice-greeting', 'ch-sales'), ('ca-alice-msg', 'ch-sales'),
    ('ca-alice-exit', 'ch-sales'), ('ca-usertemplate-3', 'ch-sales'),
    ('ca-usertemplate-greeting', 'ch-sales'), ('ca-usertemplate-msg', 'ch-sales'),
    ('ca-usertemplate-exit', 'ch-sales'), ('ca-survey-msg', 'ch-sales'), ('ca-directory-exit', 'ch-sales'),
    ('ca-directory-zero', 'ch-opening'), ('ca-billing-0', 'ch-support'), ('ca-lobby-greeting', 'ch-opening');

INSERT INTO tbl_menuentry VALUES
    ('ch-main', '1', 'ca-main-1'), ('ch-template', '1', 'ca-template-1'), ('ch-alice', '2', 'ca-alice-2'),
    ('ch-usertemplate', '3', 'ca-usertemplate-3'), ('ch-billing', '0', 'ca-billing-0');

INSERT INTO tbl_greeting VALUES
    ('ch-hours', 'Standard', 'ca-hours-greeting'), ('ch-template', 'Standard', 'ca-template-greeting'),
    ('ch-alice', 'Standard', 'ca-alice-greeting'), ('ch-usertemplate', 'Standard', 'ca-usertemplate-greeting'),
    ('ch-lobby', 'Standard', 'ca-lobby-greeting');

INSERT INTO tbl_user VALUES ('u-alice', 'Alice Adams'), ('ut-voicemail', 'Voice Mail User Template');

INSERT INTO tbl_usersubscriber VALUES
    ('u-alice', 'ch-alice', 'ca-alice-exit'), ('ut-voicemail', 'ch-usertemplate', 'ca-usertemplate-exit');

INSERT INTO tbl_interviewhandler VALUES ('ih-survey', 'ca-survey-msg');

INSERT INTO tbl_directoryhandler VALUES ('dh-directory', 'ca-directory-exit', NULL, NULL, 'ca-directory-zero');

INSERT INTO tbl_routingrule VALUES
    ('rr-direct', 'Direct Sales Line', 1, 'ch-sales'), ('rr-forwarded', 'Forwarded Sales Line', 2, 'ch-sales'),
    ('rr-opening', 'Default Direct', 3, 'ch-opening');
