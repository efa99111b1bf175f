CREATE TABLE Counter (Visitors INTEGER NOT NULL);
INSERT INTO Counter (Visitors) VALUES (0);
