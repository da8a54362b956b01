CREATE TABLE Tbl_User (UserID INTEGER PRIMARY KEY, Username TEXT, Password TEXT);
CREATE TABLE Tbl_Post (PostID INTEGER PRIMARY KEY, Title TEXT, Text TEXT);
CREATE TABLE Tbl_Like (LikeID INTEGER PRIMARY KEY, PostID INTEGER, UserID INTEGER, "Like" BOOLEAN);
INSERT INTO Tbl_User (Username, Password) VALUES ('ali', '123'), ('sara', '456');
INSERT INTO Tbl_Post (Title, Text) VALUES ('First post', 'Hello'), ('Second post', 'Bye');
