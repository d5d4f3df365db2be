-- The app's local database, as DbAdapter.Init imports it from the asset "data" (built from this
-- file by build-data.sh). Plain SQLite: every table and column that DbAdapter's SQL uses, and the
-- rows the jobs need (units, code versions and their fields, catalogues, formats).
-- Dates are text 'yyyy-MM-dd HH:mm:ss'; flags are 0/1. Catalogue codes carry no leading zeros,
-- since a dataset field looks them up by its number.

CREATE TABLE db_version (Version TEXT NOT NULL, UpdatedBy TEXT NOT NULL, UpdatedOn TEXT NOT NULL, Reason TEXT NOT NULL);
INSERT INTO db_version VALUES ('1.0.0', 'PipeTracer', '2026-12-18 00:00:00', 'Initial database');

-- Code versions (the first 3 characters of a dataset) and the fields a dataset is cut into, in
-- field_order. A field of length 0 is calculated. Version 999 is a bare 12-digit URC.
CREATE TABLE codes (id INTEGER PRIMARY KEY, version TEXT NOT NULL);
INSERT INTO codes VALUES (1, '001'), (2, '009'), (3, '999'), (4, '014');

CREATE TABLE units (id INTEGER PRIMARY KEY, description TEXT NOT NULL);
INSERT INTO units VALUES (1, 'Length'), (2, 'Diameter'), (3, 'Weight'), (4, 'Mass density'), (5, 'Torque'), (6, 'Make-up loss');

CREATE TABLE code_fields (code INTEGER NOT NULL, field_order INTEGER NOT NULL, name TEXT NOT NULL, table_name TEXT NOT NULL DEFAULT '',
    field_type TEXT NOT NULL, length INTEGER NOT NULL, isidentifier INTEGER NOT NULL DEFAULT 0, sort_order INTEGER NOT NULL,
    units INTEGER, optional INTEGER NOT NULL DEFAULT 0, visible INTEGER NOT NULL DEFAULT 1, header_order INTEGER NOT NULL DEFAULT 0,
    header_name TEXT NOT NULL DEFAULT '', export_field_id TEXT, alias TEXT NOT NULL, units_systems INTEGER, section INTEGER NOT NULL DEFAULT 1);

-- 001: one tube. 68 characters, or 72 with the optional former code at the end.
INSERT INTO code_fields (code, field_order, name, table_name, field_type, length, isidentifier, sort_order, units, optional, visible, header_order, header_name, export_field_id, alias) VALUES
 (1, 1, 'Version', '', 'raw', 3, 0, 1, NULL, 0, 0, 0, 'Version', NULL, 'Version'),
 (1, 2, 'Product Type', 'product_family', 'database', 2, 0, 2, NULL, 0, 1, 0, 'Product', 'ProductType', 'ProductType'),
 (1, 3, 'Tally List Date', '', 'date_cuarter', 3, 0, 3, NULL, 0, 1, 0, 'Date', 'TallyListDateQ', 'TallyListDateQ'),
 (1, 4, 'Norm', 'manufacture_norm', 'database', 4, 0, 4, NULL, 0, 1, 0, 'Standard', 'Standard', 'Standard'),
 (1, 5, 'OD', '', 'length', 5, 0, 5, 2, 0, 1, 2, 'OD', 'OverallDiameter', 'OverallDiameter'),
 (1, 6, 'Mass Density', '', 'mass_density', 5, 0, 6, 4, 0, 1, 3, 'Weight', 'MassDensity', 'MassDensity'),
 (1, 7, 'Steel Grade', 'grade', 'database', 4, 0, 7, NULL, 0, 1, 4, 'Grade', 'SteelGrade', 'SteelGrade'),
 (1, 8, 'Process of Manufacture', 'process_manufacture', 'database', 1, 0, 8, NULL, 0, 1, 0, 'Process', 'ProcessofManufacture', 'ProcessofManufacture'),
 (1, 9, 'Connection', 'type_of_thread', 'database', 4, 0, 9, NULL, 0, 1, 5, 'Connection', 'Connection', 'Connection'),
 (1, 10, 'Drift type', 'drift_type', 'database', 1, 0, 10, NULL, 0, 1, 0, 'Drift Type', 'DriftType', 'DriftType'),
 (1, 11, 'Drift', '', 'length', 5, 0, 11, 2, 0, 1, 0, 'Drift', 'Drift', 'Drift'),
 (1, 12, 'Make Up Loss', '', 'make_up_loss', 3, 0, 12, 6, 0, 1, 0, 'MUL', 'MakeUpLoss', 'MakeUpLoss'),
 (1, 13, 'Dope', 'recommended_thread_compound', 'database', 3, 0, 13, NULL, 0, 1, 0, 'Dope', 'Dope', 'Dope'),
 (1, 14, 'Heat #', '', 'raw', 8, 0, 14, NULL, 0, 1, 1, 'Heat', 'HeatNumber', 'HeatNumber'),
 (1, 15, 'URC', '', 'raw', 12, 1, 15, NULL, 0, 1, 0, 'URC', 'UniqueReferenceCode', 'UniqueReferenceCode'),
 (1, 16, 'Overall Length', '', 'overall_length', 5, 0, 16, 1, 0, 1, 6, 'Length', 'OverallLength', 'OverallLength'),
 (1, 17, 'Running Length', '', 'running_length', 0, 0, 17, 1, 0, 1, 7, 'Running', 'RunningLength', 'RunningLength'),
 (1, 18, 'Origin Mill', 'origin_mill', 'origin_mill', 0, 0, 18, NULL, 0, 1, 0, 'Mill', 'OriginMill', 'OriginMill'),
 (1, 19, 'Former Code (Reference)', '', 'raw', 4, 0, 19, NULL, 1, 1, 0, 'Former Code', 'FormerCode', 'FormerCode');

-- 009: one tube of a bundle tag, as DataSetParser splits the bundle (61-character header:
-- version, the common fields, bundle code; then length, heat number and URC of the tube).
INSERT INTO code_fields (code, field_order, name, table_name, field_type, length, isidentifier, sort_order, units, optional, visible, header_order, header_name, export_field_id, alias) VALUES
 (2, 1, 'Version', '', 'raw', 3, 0, 1, NULL, 0, 0, 0, 'Version', NULL, 'Version'),
 (2, 2, 'Product Type', 'product_family', 'database', 2, 0, 2, NULL, 0, 1, 0, 'Product', 'ProductType', 'ProductType'),
 (2, 3, 'Tally List Date', '', 'date_cuarter', 3, 0, 3, NULL, 0, 1, 0, 'Date', 'TallyListDateQ', 'TallyListDateQ'),
 (2, 4, 'Norm', 'manufacture_norm', 'database', 4, 0, 4, NULL, 0, 1, 0, 'Standard', 'Standard', 'Standard'),
 (2, 5, 'OD', '', 'length', 5, 0, 5, 2, 0, 1, 2, 'OD', 'OverallDiameter', 'OverallDiameter'),
 (2, 6, 'Mass Density', '', 'mass_density', 5, 0, 6, 4, 0, 1, 3, 'Weight', 'MassDensity', 'MassDensity'),
 (2, 7, 'Steel Grade', 'grade', 'database', 4, 0, 7, NULL, 0, 1, 4, 'Grade', 'SteelGrade', 'SteelGrade'),
 (2, 8, 'Process of Manufacture', 'process_manufacture', 'database', 1, 0, 8, NULL, 0, 1, 0, 'Process', 'ProcessofManufacture', 'ProcessofManufacture'),
 (2, 9, 'Connection', 'type_of_thread', 'database', 4, 0, 9, NULL, 0, 1, 5, 'Connection', 'Connection', 'Connection'),
 (2, 10, 'Drift type', 'drift_type', 'database', 1, 0, 10, NULL, 0, 1, 0, 'Drift Type', 'DriftType', 'DriftType'),
 (2, 11, 'Drift', '', 'length', 5, 0, 11, 2, 0, 1, 0, 'Drift', 'Drift', 'Drift'),
 (2, 12, 'Make Up Loss', '', 'make_up_loss', 3, 0, 12, 6, 0, 1, 0, 'MUL', 'MakeUpLoss', 'MakeUpLoss'),
 (2, 13, 'Dope', 'recommended_thread_compound', 'database', 3, 0, 13, NULL, 0, 1, 0, 'Dope', 'Dope', 'Dope'),
 (2, 14, 'Custom Field 1', '', 'raw', 8, 0, 14, NULL, 0, 0, 0, 'Custom 1', 'CustomField1', 'CustomField1'),
 (2, 15, 'Bundle', '', 'raw', 10, 0, 15, NULL, 0, 1, 0, 'Bundle', 'Bundle', 'Bundle'),
 (2, 16, 'Overall Length', '', 'overall_length', 5, 0, 16, 1, 0, 1, 6, 'Length', 'OverallLength', 'OverallLength'),
 (2, 17, 'Heat #', '', 'raw', 8, 0, 17, NULL, 0, 1, 1, 'Heat', 'HeatNumber', 'HeatNumber'),
 (2, 18, 'URC', '', 'raw', 12, 1, 18, NULL, 0, 1, 0, 'URC', 'UniqueReferenceCode', 'UniqueReferenceCode'),
 (2, 19, 'Running Length', '', 'running_length', 0, 0, 19, 1, 0, 1, 7, 'Running', 'RunningLength', 'RunningLength'),
 (2, 20, 'Origin Mill', 'origin_mill', 'origin_mill', 0, 0, 20, NULL, 0, 1, 0, 'Mill', 'OriginMill', 'OriginMill');

-- 999: a bare URC ('999' + 12 digits, as Code.FixCode makes it).
INSERT INTO code_fields (code, field_order, name, table_name, field_type, length, isidentifier, sort_order, units, optional, visible, header_order, header_name, export_field_id, alias) VALUES
 (3, 1, 'Version', '', 'raw', 3, 0, 1, NULL, 0, 0, 0, 'Version', NULL, 'Version'),
 (3, 2, 'URC', '', 'raw', 12, 1, 2, NULL, 0, 1, 0, 'URC', 'UniqueReferenceCode', 'UniqueReferenceCode'),
 (3, 3, 'Origin Mill', 'origin_mill', 'origin_mill', 0, 0, 3, NULL, 0, 1, 0, 'Mill', 'OriginMill', 'OriginMill');

-- 014: a sub-assembly, as CreationSubAssemblyPageModel.BuildDatasetSubAssembly writes it: URC, product type,
-- total overall length, then configuration end, connection and make-up loss of its top and of its bottom; the
-- running length is calculated (Code.FillCode sets it).
INSERT INTO code_fields (code, field_order, name, table_name, field_type, length, isidentifier, sort_order, units, optional, visible, header_order, header_name, export_field_id, alias) VALUES
 (4, 1, 'Version', '', 'raw', 3, 0, 1, NULL, 0, 0, 0, 'Version', NULL, 'Version'),
 (4, 2, 'URC', '', 'raw', 12, 1, 2, NULL, 0, 1, 0, 'URC', 'UniqueReferenceCode', 'UniqueReferenceCode'),
 (4, 3, 'Product Type', 'product_family', 'database', 2, 0, 3, NULL, 0, 1, 0, 'Product', 'ProductType', 'ProductType'),
 (4, 4, 'Overall Length', '', 'overall_length', 5, 0, 4, 1, 0, 1, 6, 'Length', 'OverallLength', 'OverallLength'),
 (4, 5, 'Configuration End', 'configuration_end', 'database', 1, 0, 5, NULL, 0, 1, 0, 'End', 'ConfigurationEnd', 'ConfigurationEnd'),
 (4, 6, 'Connection', 'type_of_thread', 'database', 4, 0, 6, NULL, 0, 1, 5, 'Connection', 'Connection', 'Connection'),
 (4, 7, 'Make Up Loss', '', 'make_up_loss', 3, 0, 7, 6, 0, 1, 0, 'MUL', 'MakeUpLoss', 'MakeUpLoss'),
 (4, 8, 'Configuration End 2', 'configuration_end', 'database', 1, 0, 8, NULL, 0, 1, 0, 'End 2', 'ConfigurationEnd2', 'ConfigurationEnd2'),
 (4, 9, 'Connection 2', 'type_of_thread', 'database', 4, 0, 9, NULL, 0, 1, 0, 'Connection 2', 'Connection2', 'Connection2'),
 (4, 10, 'Make Up Loss 2', '', 'make_up_loss', 3, 0, 10, 6, 0, 1, 0, 'MUL 2', 'MakeUpLoss2', 'MakeUpLoss2'),
 (4, 11, 'Running Length', '', 'running_length', 0, 0, 11, 1, 0, 1, 7, 'Running', 'RunningLength', 'RunningLength');

-- Unit systems and their units. A unit id is a kind of measure (1 length, 2 diameter, 3 weight,
-- 4 mass density, 5 torque, 6 make-up loss); factor turns a dataset's raw value (mm, 1/100 mm,
-- kg, 1/100 kg/m, N.m, mm) into the unit; a make-up loss is shown 100 times its value (FieldMakeUpLoss).
CREATE TABLE units_systems (id INTEGER PRIMARY KEY, name TEXT NOT NULL);
INSERT INTO units_systems VALUES (1, 'Metric'), (2, 'Imperial'), (3, 'Mixed');

CREATE TABLE metric_units (id INTEGER NOT NULL, name TEXT NOT NULL, abbreviation TEXT NOT NULL, factor REAL NOT NULL, system_id INTEGER NOT NULL);
INSERT INTO metric_units VALUES
 (1, 'Meters', 'm', 0.001, 1), (2, 'Millimeters', 'mm', 0.01, 1), (3, 'Kilograms', 'kg', 1, 1),
 (4, 'Kilograms per meter', 'kg/m', 0.01, 1), (5, 'Newton meters', 'N.m', 1, 1), (6, 'Millimeters', 'mm', 0.01, 1),
 (1, 'Meters', 'm', 0.001, 3), (2, 'Inches', 'in', 0.000393700787, 3), (3, 'Kilograms', 'kg', 1, 3),
 (4, 'Pounds per foot', 'ppf', 0.0067197, 3), (5, 'Foot-pounds', 'ft.lb', 0.737562, 3), (6, 'Millimeters', 'mm', 0.01, 3);

CREATE TABLE imperial_units (id INTEGER NOT NULL, name TEXT NOT NULL, abbreviation TEXT NOT NULL, factor REAL NOT NULL, system_id INTEGER NOT NULL);
INSERT INTO imperial_units VALUES
 (1, 'Feet', 'ft', 0.00328083990, 2), (2, 'Inches', 'in', 0.000393700787, 2), (3, 'Pounds', 'lb', 2.20462262, 2),
 (4, 'Pounds per foot', 'ppf', 0.0067197, 2), (5, 'Foot-pounds', 'ft.lb', 0.737562, 2), (6, 'Inches', 'in', 0.000393700787, 2);

CREATE TABLE data_labels (id TEXT NOT NULL, label TEXT NOT NULL, [order] INTEGER NOT NULL);
INSERT INTO data_labels VALUES ('DATA SET', 'Dataset', 1), ('MANUAL LENGTH', 'Manual Length', 2);

-- Pickers.
CREATE TABLE transports (id INTEGER PRIMARY KEY, name TEXT NOT NULL);
INSERT INTO transports VALUES (1, 'truck'), (2, 'train'), (3, 'ship');
CREATE TABLE destinations (id INTEGER PRIMARY KEY, name TEXT NOT NULL);
INSERT INTO destinations VALUES (1, 'Rig'), (2, 'Yard'), (3, 'Customer');
CREATE TABLE devices (id INTEGER PRIMARY KEY, name TEXT NOT NULL);
INSERT INTO devices VALUES (1, 'camera'), (2, 'manual entry'), (3, 'rfid reader'), (4, 'dpm scanner'), (5, 'zebra scanner'), (6, 'asreader');
CREATE TABLE rfid_readers (id INTEGER PRIMARY KEY, name TEXT NOT NULL);
INSERT INTO rfid_readers VALUES (1, 'CYNENIA');
CREATE TABLE tally_running_types (id INTEGER PRIMARY KEY, name TEXT NOT NULL);
INSERT INTO tally_running_types VALUES (0, 'Simple'), (1, 'Reception'), (2, 'Running');
CREATE TABLE status (id INTEGER PRIMARY KEY, name TEXT NOT NULL);
INSERT INTO status VALUES (1, 'Open'), (2, 'Sent');
CREATE TABLE order_type (id INTEGER PRIMARY KEY, name TEXT NOT NULL, consume_service TEXT NOT NULL);
INSERT INTO order_type VALUES (1, 'Purchase Order', '1'), (2, 'Sales Order', '1'), (3, 'Without Order', '0');

-- Product families, the baptizer profiles that offer them, and their dataset fields.
CREATE TABLE product_family (code TEXT PRIMARY KEY, description TEXT NOT NULL, status TEXT);
INSERT INTO product_family VALUES ('1', 'CASING', NULL), ('3', 'TUBING', NULL), ('13', 'SUB-ASSEMBLIES', NULL);
CREATE TABLE product_family_temp (code TEXT PRIMARY KEY, description TEXT NOT NULL, status TEXT);
CREATE TABLE product_family_back (code TEXT PRIMARY KEY, description TEXT NOT NULL, status TEXT);
CREATE TABLE profile_product_family (profile_id INTEGER NOT NULL, product_family_id TEXT NOT NULL);
INSERT INTO profile_product_family VALUES (16, '1'), (16, '3'), (16, '13'), (8, '13');
CREATE TABLE dataset_family (id INTEGER PRIMARY KEY, product_family_code TEXT NOT NULL, dataset_version TEXT NOT NULL, mpu_visible INTEGER NOT NULL);
INSERT INTO dataset_family VALUES (1, '1', '1', 1), (2, '3', '1', 1);
CREATE TABLE dataset_family_fields (id INTEGER PRIMARY KEY, dataset_family_id INTEGER NOT NULL, alias TEXT NOT NULL, max_length INTEGER,
    required INTEGER NOT NULL, type_field INTEGER NOT NULL, unit_measurement INTEGER NOT NULL, is_additional INTEGER NOT NULL,
    is_visible INTEGER NOT NULL, mpu_is_enable INTEGER NOT NULL, attributeId_SAP TEXT, is_enable_SAP INTEGER NOT NULL);
INSERT INTO dataset_family_fields VALUES
 (1, 1, 'HeatNumber', 8, 1, 0, 0, 0, 1, 1, NULL, 0), (2, 1, 'OverallLength', 5, 1, 1, 1, 0, 1, 1, NULL, 0),
 (3, 2, 'HeatNumber', 8, 1, 0, 0, 0, 1, 1, NULL, 0), (4, 2, 'OverallLength', 5, 1, 1, 1, 0, 1, 1, NULL, 0);
CREATE TABLE urcs_baptizer (urc TEXT NOT NULL, available INTEGER NOT NULL);

-- Tallies and their tubes.
CREATE TABLE tally (id TEXT PRIMARY KEY, name TEXT NOT NULL DEFAULT '', tmstmp TEXT NOT NULL, type TEXT NOT NULL, archived INTEGER NOT NULL DEFAULT 0,
    date_created TEXT NOT NULL, start_user_sequential INTEGER NOT NULL DEFAULT 1, based_on_tally_id TEXT NOT NULL DEFAULT '',
    version INTEGER NOT NULL DEFAULT 0, comment TEXT NOT NULL DEFAULT '', reference_tube TEXT NOT NULL DEFAULT '',
    is_original_reftube INTEGER NOT NULL DEFAULT 0, isTallyOnCloud INTEGER);
CREATE TABLE tallys_in (id TEXT PRIMARY KEY, transport_type INTEGER NOT NULL, transport_name TEXT NOT NULL DEFAULT '', final_location TEXT NOT NULL DEFAULT '');
CREATE TABLE tallys_out (id TEXT PRIMARY KEY, destination INTEGER NOT NULL, destination_name TEXT NOT NULL DEFAULT '', origin_location TEXT NOT NULL DEFAULT '',
    shipment_document TEXT, sap_order TEXT, sap_order_item TEXT, truck_plate TEXT, is_third_party_yard INTEGER, is_tally_on_sap INTEGER);
CREATE TABLE tallys_inspection (id TEXT PRIMARY KEY, order_item TEXT NOT NULL DEFAULT '', comment TEXT NOT NULL DEFAULT '');
CREATE TABLE tallys_running (id TEXT PRIMARY KEY, rig TEXT NOT NULL DEFAULT '', well TEXT NOT NULL DEFAULT '', reference TEXT, customer TEXT,
    tally_running_type INTEGER NOT NULL DEFAULT 0, total_surplus INTEGER NOT NULL DEFAULT 0, initial_joint_number INTEGER NOT NULL DEFAULT 1,
    joint_number_ascending_numbering INTEGER NOT NULL DEFAULT 1, stand_number_ascending_numbering INTEGER NOT NULL DEFAULT 1,
    first_tube_information TEXT NOT NULL DEFAULT '', fise_job_id TEXT, tubes_by_stand INTEGER);
CREATE TABLE tallys_marking (id TEXT PRIMARY KEY, type_order TEXT NOT NULL, [order] TEXT NOT NULL DEFAULT '', item TEXT NOT NULL DEFAULT '',
    product_family TEXT NOT NULL DEFAULT '', comments TEXT NOT NULL DEFAULT '', operation_type INTEGER);
CREATE TABLE tallys_marking_fields (id TEXT NOT NULL, tally_id TEXT NOT NULL, field_alias TEXT NOT NULL, value TEXT);
CREATE TABLE tallys_status (id TEXT PRIMARY KEY, status INTEGER);
CREATE TABLE read_tubes (codified_code TEXT NOT NULL, tally_id TEXT NOT NULL, tmstmp TEXT NOT NULL, manual INTEGER NOT NULL DEFAULT 0,
    unique_ref_code TEXT NOT NULL DEFAULT '', heat_number TEXT NOT NULL DEFAULT '', od REAL NOT NULL DEFAULT 0, length REAL NOT NULL DEFAULT 0,
    running_length REAL NOT NULL DEFAULT 0, latitude REAL NOT NULL DEFAULT 0, longitude REAL NOT NULL DEFAULT 0, sequential INTEGER NOT NULL DEFAULT 0,
    reference TEXT NOT NULL DEFAULT '', former_code TEXT NOT NULL DEFAULT '', is_surplus INTEGER NOT NULL DEFAULT 0, order_surplus INTEGER,
    joint_number INTEGER NOT NULL DEFAULT 0, stand_number INTEGER NOT NULL DEFAULT 0, is_stand_header INTEGER NOT NULL DEFAULT 0,
    has_corrected_length INTEGER NOT NULL DEFAULT 0, is_subassembly INTEGER, subassembly_id TEXT, subassembly_number TEXT,
    subassembly_description TEXT, component_description TEXT);
CREATE TABLE cloud_data (tally_id TEXT NOT NULL, urc TEXT NOT NULL, name TEXT NOT NULL, unit TEXT NOT NULL DEFAULT '', value TEXT NOT NULL DEFAULT '',
    tmstmp TEXT NOT NULL, type TEXT NOT NULL DEFAULT '');

-- Export formats: the 'default' one and its columns (format_details keeps this column order).
CREATE TABLE export_formats (id TEXT PRIMARY KEY, name TEXT NOT NULL, format TEXT NOT NULL, description TEXT);
INSERT INTO export_formats VALUES ('default', 'Default', '{"headerCells":[{"cell":"A1","text":"{Title}","attributes":{}}],"table":{"initCell":"A3","titleAttributes":{},"dataAttributes":{}},"widths":[],"showGrids":true,"additionalFields":[],"sort_descending":false}', 'Default export');
CREATE TABLE format_details (format_id TEXT NOT NULL, id TEXT NOT NULL, name TEXT NOT NULL, tally_data INTEGER NOT NULL DEFAULT 0, [order] INTEGER NOT NULL,
    units INTEGER, is_numeric INTEGER NOT NULL DEFAULT 0, visible INTEGER NOT NULL DEFAULT 1, custom_operation TEXT, is_tube_data INTEGER NOT NULL DEFAULT 0);
INSERT INTO format_details VALUES
 ('default', 'UniqueReferenceCode', 'URC', 0, 1, NULL, 0, 1, NULL, 0),
 ('default', 'HeatNumber', 'Heat Number', 0, 2, NULL, 0, 1, NULL, 0),
 ('default', 'OverallDiameter', 'OD', 0, 3, 2, 1, 1, NULL, 0),
 ('default', 'MassDensity', 'Weight', 0, 4, 4, 1, 1, NULL, 0),
 ('default', 'SteelGrade', 'Grade', 0, 5, NULL, 0, 1, NULL, 0),
 ('default', 'Connection', 'Connection', 0, 6, NULL, 0, 1, NULL, 0),
 ('default', 'OverallLength', 'Overall Length', 0, 7, 1, 1, 1, NULL, 0),
 ('default', 'RunningLength', 'Running Length', 0, 8, 1, 1, 1, 'cum_sum', 0);
-- The running tally sent to WellView (WellViewModel reads the tube's row by column: 1 joint reference, 4 component,
-- 7 grade, 9 connection, 10 icon, 11 sub-type, 22 URC).
INSERT INTO export_formats VALUES ('wellviewv1_V3', 'WellView', '{"headerCells":[],"table":{"initCell":"A1","titleAttributes":{},"dataAttributes":{}},"widths":[],"showGrids":true,"additionalFields":[],"sort_descending":false}', 'WellView running tally');
INSERT INTO format_details VALUES
 ('wellviewv1_V3', 'FILE_NAME', 'Tally', 1, 1, NULL, 0, 1, NULL, 0),
 ('wellviewv1_V3', 'LIST_SEQ', 'Joint', 0, 2, NULL, 1, 1, NULL, 1),
 ('wellviewv1_V3', 'JOINT_NUMBER', 'Joint Number', 0, 3, NULL, 1, 1, NULL, 1),
 ('wellviewv1_V3', 'STAND_NUMBER', 'Stand', 0, 4, NULL, 1, 1, NULL, 1),
 ('wellviewv1_V3', 'ProductType', 'Component', 0, 5, NULL, 0, 1, NULL, 0),
 ('wellviewv1_V3', 'OverallDiameter', 'OD', 0, 6, 2, 1, 1, NULL, 0),
 ('wellviewv1_V3', 'MassDensity', 'Weight', 0, 7, 4, 1, 1, NULL, 0),
 ('wellviewv1_V3', 'SteelGrade', 'Grade', 0, 8, NULL, 0, 1, NULL, 0),
 ('wellviewv1_V3', 'Standard', 'Standard', 0, 9, NULL, 0, 1, NULL, 0),
 ('wellviewv1_V3', 'Connection', 'Connection', 0, 10, NULL, 0, 1, NULL, 0),
 ('wellviewv1_V3', 'ProductType', 'Icon', 0, 11, NULL, 0, 1, NULL, 0),
 ('wellviewv1_V3', 'ProcessofManufacture', 'Sub-type', 0, 12, NULL, 0, 1, NULL, 0),
 ('wellviewv1_V3', 'DriftType', 'Drift Type', 0, 13, NULL, 0, 1, NULL, 0),
 ('wellviewv1_V3', 'Drift', 'Drift', 0, 14, 2, 1, 1, NULL, 0),
 ('wellviewv1_V3', 'MakeUpLoss', 'MUL', 0, 15, 6, 1, 1, NULL, 0),
 ('wellviewv1_V3', 'Dope', 'Dope', 0, 16, NULL, 0, 1, NULL, 0),
 ('wellviewv1_V3', 'HeatNumber', 'Heat Number', 0, 17, NULL, 0, 1, NULL, 0),
 ('wellviewv1_V3', 'OverallLength', 'Overall Length', 0, 18, 1, 1, 1, NULL, 0),
 ('wellviewv1_V3', 'RunningLength', 'Running Length', 0, 19, 1, 1, 1, NULL, 0),
 ('wellviewv1_V3', 'OriginMill', 'Mill', 0, 20, NULL, 0, 1, NULL, 0),
 ('wellviewv1_V3', 'CD1', 'Rig', 1, 21, NULL, 0, 1, NULL, 0),
 ('wellviewv1_V3', 'CD2', 'Well', 1, 22, NULL, 0, 1, NULL, 0),
 ('wellviewv1_V3', 'UniqueReferenceCode', 'URC', 0, 23, NULL, 0, 1, NULL, 0);

-- File manager.
CREATE TABLE repositories (id TEXT PRIMARY KEY, repository_id INTEGER NOT NULL, name TEXT NOT NULL, url TEXT NOT NULL, local_folder TEXT NOT NULL);
CREATE TABLE files (id TEXT PRIMARY KEY, file_name TEXT NOT NULL, created TEXT NOT NULL, modified TEXT NOT NULL, deleted INTEGER NOT NULL DEFAULT 0,
    [order] INTEGER NOT NULL DEFAULT 0, repository_id INTEGER NOT NULL, type TEXT NOT NULL DEFAULT '', label TEXT NOT NULL DEFAULT '',
    offline INTEGER NOT NULL DEFAULT 0, downloaded_file_modified_at TEXT NOT NULL DEFAULT '', downloaded_file_path TEXT NOT NULL DEFAULT '');
CREATE TABLE file_variables (id TEXT NOT NULL, file_id TEXT NOT NULL, name TEXT NOT NULL);
CREATE TABLE file_variable_values (file_variable_id TEXT NOT NULL, file_id TEXT NOT NULL, value TEXT NOT NULL);

-- Printers and markers.
CREATE TABLE zebra_formats (id TEXT PRIMARY KEY, name TEXT NOT NULL, zpl TEXT NOT NULL);
INSERT INTO zebra_formats VALUES
 ('PipeWithoutRFID', 'Pipe', '^XA^FO40,40^BXN,6,200^FD{Dataset}^FS^FO260,40^A0N,36,36^FDURC:{URC}^FS^FO260,90^A0N,36,36^FDHEAT:{HeatNumber}^FS^FO260,140^A0N,36,36^FDOD:{OD}^FS^FO260,190^A0N,36,36^FD{SteelGrade}^FS^PQ{Copies}^XZ'),
 ('PipeWithRFID', 'Pipe with RFID', '^XA^FO40,40^BXN,6,200^FD{Dataset}^FS^FO260,40^A0N,36,36^FDURC:{URC}^FS^FO260,90^A0N,36,36^FDHEAT:{HeatNumber}^FS^PQ{Copies}^XZ');
CREATE TABLE zebra_connections (id TEXT PRIMARY KEY, name TEXT NOT NULL, address TEXT NOT NULL DEFAULT '', port INTEGER NOT NULL DEFAULT 9100,
    is_selected INTEGER NOT NULL DEFAULT 0, mac_address TEXT NOT NULL DEFAULT '', connection_type INTEGER NOT NULL DEFAULT 0, is_rfid_enabled INTEGER NOT NULL DEFAULT 0);
CREATE TABLE reajet_formats (id TEXT PRIMARY KEY, name TEXT NOT NULL, format TEXT NOT NULL, show_to_user INTEGER NOT NULL DEFAULT 1);
INSERT INTO reajet_formats VALUES
 ('2D', '2D code', '(02)[PRINT DIRECTION][FONT][DMSIZE]{URC} {OverallLength}(03)', 1),
 ('APILogo', 'API logo', '(02)LOGO API(03)', 0),
 ('BARLogo', 'Bar logo', '(02)LOGO BAR(03)', 0);
CREATE TABLE reajet_connections (id TEXT PRIMARY KEY, name TEXT NOT NULL, address TEXT NOT NULL DEFAULT '', port INTEGER NOT NULL DEFAULT 0, is_selected INTEGER NOT NULL DEFAULT 0);
CREATE TABLE ebs_connections (id TEXT PRIMARY KEY, name TEXT NOT NULL, address TEXT NOT NULL DEFAULT '', is_selected INTEGER NOT NULL DEFAULT 0);
CREATE TABLE ebs_format_files (file_name TEXT NOT NULL, code_field_alias TEXT NOT NULL);
INSERT INTO ebs_format_files VALUES ('URC.txt', 'UniqueReferenceCode'), ('HEAT.txt', 'HeatNumber');

-- RFID reader power presets.
CREATE TABLE cynenia_device (id INTEGER PRIMARY KEY, name TEXT NOT NULL);
INSERT INTO cynenia_device VALUES (1, 'CYNENIA');
CREATE TABLE cynenia_device_preset (id INTEGER PRIMARY KEY, id_cynenia_device INTEGER NOT NULL, name TEXT NOT NULL, is_default INTEGER NOT NULL, get_nearest INTEGER NOT NULL);
INSERT INTO cynenia_device_preset VALUES (1, 1, 'Standard', 1, 0), (2, 1, 'Nearest tag', 0, 1);
CREATE TABLE cynenia_preset_power (id INTEGER PRIMARY KEY, id_cynenia_preset INTEGER NOT NULL, default_value INTEGER NOT NULL, min_value INTEGER NOT NULL,
    max_value INTEGER NOT NULL, action INTEGER NOT NULL);
INSERT INTO cynenia_preset_power VALUES (1, 1, 25, 10, 30, 1), (2, 1, 25, 10, 30, 2), (3, 1, -60, -90, -30, 3), (4, 2, 15, 10, 30, 1), (5, 2, 15, 10, 30, 2), (6, 2, -50, -90, -30, 3);

CREATE TABLE incident_report_problems (id INTEGER PRIMARY KEY AUTOINCREMENT, description TEXT NOT NULL);
INSERT INTO incident_report_problems (description) VALUES ('The tag cannot be read'), ('Wrong pipe data'), ('The app stops'), ('Other');

-- Catalogues a dataset field names by its number (code), and those the pickers show.
-- status 'I' marks an inactive row.
CREATE TABLE manufacture_norm (code TEXT PRIMARY KEY, description TEXT NOT NULL, status TEXT);
INSERT INTO manufacture_norm VALUES ('1', 'API 5CT', NULL), ('2', 'API 5L', NULL), ('3', 'ISO 11960', NULL);
CREATE TABLE manufacture_norm_temp (code TEXT PRIMARY KEY, description TEXT NOT NULL, status TEXT);
CREATE TABLE manufacture_norm_back (code TEXT PRIMARY KEY, description TEXT NOT NULL, status TEXT);
CREATE TABLE grade (code TEXT PRIMARY KEY, description TEXT NOT NULL, status TEXT);
INSERT INTO grade VALUES ('1', 'J55', NULL), ('2', 'K55', NULL), ('3', 'N80', NULL), ('4', 'L80', NULL), ('5', 'P110', NULL);
CREATE TABLE grade_temp (code TEXT PRIMARY KEY, description TEXT NOT NULL, status TEXT);
CREATE TABLE grade_back (code TEXT PRIMARY KEY, description TEXT NOT NULL, status TEXT);
CREATE TABLE type_of_thread (code TEXT PRIMARY KEY, description TEXT NOT NULL, status TEXT);
INSERT INTO type_of_thread VALUES ('1', 'BUTTRESS', NULL), ('2', 'LONG ROUND', NULL), ('3', 'SHORT ROUND', NULL), ('4', 'EUE', NULL);
CREATE TABLE type_of_thread_temp (code TEXT PRIMARY KEY, description TEXT NOT NULL, status TEXT);
CREATE TABLE type_of_thread_back (code TEXT PRIMARY KEY, description TEXT NOT NULL, status TEXT);
CREATE TABLE type_of_thread2 (code TEXT PRIMARY KEY, description TEXT NOT NULL, status TEXT);
INSERT INTO type_of_thread2 VALUES ('1', 'BUTTRESS', NULL), ('2', 'LONG ROUND', NULL), ('3', 'SHORT ROUND', NULL), ('4', 'EUE', NULL);
CREATE TABLE type_of_thread2_temp (code TEXT PRIMARY KEY, description TEXT NOT NULL, status TEXT);
CREATE TABLE type_of_thread2_back (code TEXT PRIMARY KEY, description TEXT NOT NULL, status TEXT);
CREATE TABLE recommended_thread_compound (code TEXT PRIMARY KEY, description TEXT NOT NULL, status TEXT);
INSERT INTO recommended_thread_compound VALUES ('1', 'API MODIFIED', NULL), ('2', 'DOPELESS', NULL);
CREATE TABLE recommended_thread_compound_temp (code TEXT PRIMARY KEY, description TEXT NOT NULL, status TEXT);
CREATE TABLE recommended_thread_compound_back (code TEXT PRIMARY KEY, description TEXT NOT NULL, status TEXT);
CREATE TABLE process_manufacture (code TEXT PRIMARY KEY, description TEXT NOT NULL, attributeIds_SAP TEXT NOT NULL DEFAULT '', status TEXT);
INSERT INTO process_manufacture VALUES ('1', 'SEAMLESS', '', NULL), ('2', 'ELECTRIC WELD', '', NULL);
CREATE TABLE drift_type (code TEXT PRIMARY KEY, description TEXT NOT NULL);
INSERT INTO drift_type VALUES ('1', 'STANDARD'), ('2', 'ALTERNATIVE');
CREATE TABLE configuration_end (code TEXT PRIMARY KEY, description TEXT NOT NULL);
INSERT INTO configuration_end VALUES ('1', 'PIN'), ('2', 'BOX');
CREATE TABLE origin_mill (code TEXT PRIMARY KEY, description TEXT NOT NULL);
INSERT INTO origin_mill VALUES ('1', 'MILL 1'), ('2', 'MILL 2'), ('3', 'MILL 3');
