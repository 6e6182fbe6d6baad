-- The database obritra of the database parts (044-050, 054, 055), for MariaDB.
DROP DATABASE IF EXISTS obritra;
CREATE DATABASE obritra CHARACTER SET utf8mb4;
USE obritra;

CREATE TABLE employee (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  FirstName VARCHAR(30) NOT NULL,
  SurName VARCHAR(30) NOT NULL,
  BirthDate DATETIME NOT NULL
) ENGINE = InnoDB;

INSERT INTO employee (FirstName, SurName, BirthDate) VALUES
  ('Jan', 'Novak', '1984-02-09'),
  ('Petr', 'Svoboda', '1979-06-15'),
  ('Eva', 'Dvorakova', '1990-11-03'),
  ('Stary', 'Zamestnanec', '1950-01-20');

DELIMITER //
CREATE PROCEDURE GetCount(OUT result INT)
BEGIN
  SELECT COUNT(*) INTO result FROM employee;
END //
CREATE PROCEDURE FindEmployee(IN surname VARCHAR(30))
BEGIN
  SELECT * FROM employee WHERE employee.SurName = surname;
END //
DELIMITER ;
