CREATE TABLE TiposDeEixos (
  codigo INT NOT NULL,
  descricao VARCHAR(255),
  numeixos INT,
  pesomax DOUBLE,
  PRIMARY KEY (codigo)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE ConjuntosDeEixos (
  tiquete INT NOT NULL,
  num_pesagem INT NOT NULL,
  status VARCHAR(2) NOT NULL,
  num_conjunto INT,
  CodTipoDeEixo INT,
  PesoMax DOUBLE,
  peso DOUBLE,
  StatusConjunto INT,
  PRIMARY KEY (tiquete, num_pesagem, status)
) DEFAULT CHARSET=utf8mb4;

ALTER TABLE Pesagens
  ADD COLUMN CodTipoCaminhaoE INT,
  ADD COLUMN CodTipoCaminhaoS INT,
  ADD COLUMN StatusPesoPorEixoE INT,
  ADD COLUMN StatusPesoPorEixoS INT;

ALTER TABLE PlacasRegistradas
  ADD COLUMN codtipocaminhao INT,
  ADD COLUMN PBT DOUBLE;

INSERT INTO TiposDeEixos (codigo, descricao, numeixos, pesomax) VALUES
  (1, 'Eixo isolado 2 pneus', 1, 6000),
  (2, 'Eixo isolado 4 pneus', 1, 10000),
  (3, 'Eixo duplo direcional', 2, 12000),
  (4, 'Eixo duplo especial 2x4', 2, 13500),
  (5, 'Eixo duplo especial 2x4 abaixo de 1,20 m', 2, 9000),
  (6, 'Eixo duplo tandem', 2, 17000),
  (7, 'Eixo duplo nao tandem', 2, 15000),
  (8, 'Eixo triplo tandem', 3, 25500);

INSERT INTO ControleDeVersao (versao_do_db) VALUES (25);
