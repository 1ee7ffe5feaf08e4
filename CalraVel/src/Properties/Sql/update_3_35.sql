CREATE TABLE notasfiscais_temp (
  tiquete INT,
  nfiscal VARCHAR(255),
  pesoinf DOUBLE,
  liqinf DOUBLE,
  pedido VARCHAR(255),
  cnpj VARCHAR(255),
  placa VARCHAR(255)
) DEFAULT CHARSET=utf8mb4;

ALTER TABLE notasfiscais
  ADD COLUMN placa VARCHAR(255);

INSERT INTO ControleDeVersao (versao_do_db) VALUES (35);
