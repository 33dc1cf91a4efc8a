-- SystemConfig tables: devices, device kinds and comm types, with the comm types and device
-- kinds the program itself switches on.
CREATE TABLE T_Base_Device_Kind (
	F_DeviceKindIndex int NOT NULL PRIMARY KEY,
	F_GoodsMoveKindIndex int NULL,
	F_DeviceKindName varchar(50) NULL
);

CREATE TABLE T_BASE_CommType (
	F_CommType varchar(50) NOT NULL PRIMARY KEY
);

CREATE TABLE T_Base_Device (
	F_DeviceIndex int NOT NULL PRIMARY KEY,
	F_DeviceName varchar(50) NULL,
	F_DeviceKindIndex int NULL,
	F_CommType varchar(50) NULL,
	F_DBWAddress int NULL,
	F_DBWSendLength double precision NULL,
	F_DBWGetLength double precision NULL,
	F_DBW2Address int NULL,
	F_SerialPort int NULL,
	F_CommSettings varchar(50) NULL,
	F_LocalIP varchar(50) NULL,
	F_LocalPort int NULL,
	F_RemoteIP varchar(50) NULL,
	F_RemotePort int NULL,
	F_LockedState int NULL,
	F_EndNode int NULL,
	F_WaitPallet int NULL,
	F_DeviceVisual int NULL,
	F_Picture varchar(50) NULL,
	F_ControlName varchar(50) NULL,
	F_BindingDevice varchar(200) NULL,
	F_NeedOptimize int NULL,
	F_CollectPut int NULL,
	f_createlock int NULL,
	f_pause int NULL,
	f_loop int NULL,
	f_containertype int NULL
);

INSERT INTO T_BASE_CommType (F_CommType) VALUES ('SimensSerialPort');
INSERT INTO T_BASE_CommType (F_CommType) VALUES ('SimensCP5611');
INSERT INTO T_BASE_CommType (F_CommType) VALUES ('Symbol3204');
INSERT INTO T_BASE_CommType (F_CommType) VALUES ('SocketsUDP');
INSERT INTO T_BASE_CommType (F_CommType) VALUES ('SocketsTCPIP');
INSERT INTO T_BASE_CommType (F_CommType) VALUES ('SocketsTCPIPServer');

INSERT INTO T_Base_Device_Kind (F_DeviceKindIndex, F_GoodsMoveKindIndex, F_DeviceKindName) VALUES (14, 0, '按钮');
INSERT INTO T_Base_Device_Kind (F_DeviceKindIndex, F_GoodsMoveKindIndex, F_DeviceKindName) VALUES (18, 0, '光电探物');
