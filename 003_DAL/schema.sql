create table if not exists chat (cid integer primary key, cnickname text, ctype integer, cmail text, cmaster text, coicq text, chat text, cimage text, ctime text);
create table if not exists manager (mid integer primary key, musername text, mpassword text);
create table if not exists restore (rid integer primary key, rcontext text, mid integer references manager (mid), cid integer references chat (cid));
insert into manager (musername, mpassword) select 'admin', 'admin' where not exists (select 1 from manager);
