create table personer (id integer primary key, namn varchar(100));
