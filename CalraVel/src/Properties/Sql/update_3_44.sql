ALTER TABLE Pesagens
  ADD COLUMN pesagem_conjunto_e INT,
  ADD COLUMN pesagem_conjunto_s INT,
  ADD COLUMN tiquete_cavalo_e INT,
  ADD COLUMN tiquete_cavalo_s INT,
  ADD COLUMN cod_acesso_carreta VARCHAR(255),
  ADD COLUMN status_acumulacao INT,
  ADD COLUMN pbt_informado DOUBLE;

ALTER TABLE PlacasRegistradas
  ADD COLUMN tipo_transporte INT,
  ADD COLUMN pbt_informado VARCHAR(255);

INSERT INTO ControleDeVersao (versao_do_db) VALUES (44);
