create table user_name(UserName text primary key, passworda text);
insert into user_name values('admin', 'trust@2020');
create table news(News text, Attachment text, Sr_No integer);
create table reports(sr_no integer, Category text, Title text, File_Name text, Report_Date text);
create table categories(Category_Name text);
create table gallery(Sr_No integer, Photo text unique, Category text, Description text);
