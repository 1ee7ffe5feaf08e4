ALTER TABLE Pesagens
  ADD COLUMN grupoempresa VARCHAR(255),
  ADD COLUMN gruposetor VARCHAR(255),
  ADD COLUMN grupoProduto VARCHAR(255),
  ADD COLUMN grupotransportadora VARCHAR(255);

ALTER TABLE PlacasRegistradas
  ADD COLUMN grupoempresa VARCHAR(255),
  ADD COLUMN gruposetor VARCHAR(255),
  ADD COLUMN grupoProduto VARCHAR(255),
  ADD COLUMN grupotransportadora VARCHAR(255);

ALTER TABLE Eventos
  ADD COLUMN codsetor VARCHAR(255),
  ADD COLUMN gruposetor VARCHAR(255),
  ADD COLUMN CodProduto VARCHAR(255),
  ADD COLUMN grupoProduto VARCHAR(255);

ALTER TABLE SubPesagens
  ADD COLUMN grupoProduto VARCHAR(255);

ALTER TABLE Pedidos
  ADD COLUMN grupoempresa VARCHAR(255);

ALTER TABLE OrdensDeProducao
  ADD COLUMN grupoempresa VARCHAR(255);

INSERT INTO ControleDeVersao (versao_do_db) VALUES (30);
