CREATE TABLE Pedidos (
  pedido INT NOT NULL AUTO_INCREMENT,
  data_i DATETIME,
  data_f DATETIME,
  status_pedido VARCHAR(2),
  codusuario VARCHAR(255),
  identificacao VARCHAR(255),
  codempresa VARCHAR(255),
  PRIMARY KEY (pedido)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE ItensDePedido (
  pedido INT NOT NULL,
  item INT NOT NULL,
  codproduto VARCHAR(255),
  codsetor VARCHAR(255),
  PesoAlvo DOUBLE,
  NumPecasAlvo DOUBLE,
  status_item VARCHAR(2),
  PRIMARY KEY (pedido, item)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE ProdutosFornecidos (
  op INT NOT NULL,
  item INT NOT NULL,
  num_prod INT NOT NULL,
  fracao INT NOT NULL,
  procstatus VARCHAR(2),
  data DATETIME,
  data2 DATETIME,
  peso DOUBLE,
  pedido INT,
  item_pedido INT,
  PRIMARY KEY (op, item, num_prod, fracao)
) DEFAULT CHARSET=utf8mb4;

INSERT INTO ControleDeVersao (versao_do_db) VALUES (20);
