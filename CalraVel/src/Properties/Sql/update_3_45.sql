ALTER TABLE Produtos
  ADD COLUMN balanca_contadora INT,
  ADD COLUMN peso_unitario DOUBLE,
  ADD COLUMN tara_produto DOUBLE;

ALTER TABLE Pesagens
  ADD COLUMN peso_unitario DOUBLE;

INSERT INTO ControleDeVersao (versao_do_db) VALUES (45);
