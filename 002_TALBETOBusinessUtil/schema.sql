CREATE TABLE IF NOT EXISTS SystemParam (
    GroupCode varchar(50) NOT NULL,
    ItemCode varchar(50) NOT NULL,
    ItemValue varchar(255),
    Memo varchar(255),
    Param1 varchar(255),
    Param2 varchar(255),
    Param3 varchar(255),
    Param4 varchar(255),
    Param5 text,
    PRIMARY KEY (GroupCode, ItemCode)
);
