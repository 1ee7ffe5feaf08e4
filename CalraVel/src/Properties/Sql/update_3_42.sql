ALTER TABLE Pesagens
  ADD COLUMN cod_pesagem VARCHAR(255),
  ADD COLUMN pesagem_liberada INT,
  ADD COLUMN data_fila DATETIME;

INSERT INTO ControleDeVersao (versao_do_db) VALUES (42);
