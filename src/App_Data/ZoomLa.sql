CREATE TABLE ZL_Node (NodeID INTEGER PRIMARY KEY, NodeName nvarchar(255), NodeType int, ParentID int, Depth int);
CREATE TABLE ZL_CommonModel (GeneralID INTEGER PRIMARY KEY, NodeID int, CreateTime datetime, UpDateTime datetime);
