-- Stand-in for the Workflow database: ResignationRequest as the rest of the workflow program leaves it
-- before these migrations, and a user for them. It can run again whether the migrations are applied or not.
CREATE DATABASE IF NOT EXISTS Workflow CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'workflow'@'%' IDENTIFIED BY 'workflow';
GRANT ALL ON Workflow.* TO 'workflow'@'%';
USE Workflow;
CREATE TABLE IF NOT EXISTS ResignationRequest (Id int PRIMARY KEY);
INSERT IGNORE INTO ResignationRequest (Id) VALUES (1), (2);
