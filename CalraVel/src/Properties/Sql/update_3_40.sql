CREATE TABLE taras (
  codigo VARCHAR(255) NOT NULL,
  nome VARCHAR(255),
  tara DOUBLE,
  ativo TINYINT(1),
  PRIMARY KEY (codigo)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE taras_da_pesagem (
  tiquete INT NOT NULL,
  cod_tara VARCHAR(255) NOT NULL,
  status VARCHAR(2) NOT NULL,
  tara DOUBLE,
  PRIMARY KEY (tiquete, cod_tara, status)
) DEFAULT CHARSET=utf8mb4;

INSERT INTO ControleDeVersao (versao_do_db) VALUES (40);
