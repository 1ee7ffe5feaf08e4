CREATE TABLE OrdensDeProducao (
  op INT NOT NULL AUTO_INCREMENT,
  status_op VARCHAR(2),
  data_i DATETIME,
  data_f DATETIME,
  codusuario VARCHAR(255),
  identificacao VARCHAR(255),
  codempresa VARCHAR(255),
  PRIMARY KEY (op)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE ItensDeOp (
  op INT NOT NULL,
  item INT NOT NULL,
  codproduto VARCHAR(255),
  codsetor VARCHAR(255),
  PesoAlvo DOUBLE,
  PecasPorFardo DOUBLE,
  status_item VARCHAR(2),
  PRIMARY KEY (op, item)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE SubItensDeOp (
  op INT NOT NULL,
  item INT NOT NULL,
  subitem INT NOT NULL,
  quantidade DOUBLE,
  metragem DOUBLE,
  PRIMARY KEY (op, item, subitem)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE ProdutosAcabados (
  op INT NOT NULL,
  item INT NOT NULL,
  num_prod INT NOT NULL,
  tiquete INT,
  num_pesagem INT,
  procstatus VARCHAR(2),
  data DATETIME,
  data2 DATETIME,
  peso DOUBLE,
  pesoporpeca DOUBLE,
  codigo DOUBLE,
  PRIMARY KEY (op, item, num_prod)
) DEFAULT CHARSET=utf8mb4;

INSERT INTO ControleDeVersao (versao_do_db) VALUES (15);
