INSERT INTO ControleDeVersao (versao_do_db) VALUES (24);
