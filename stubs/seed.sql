-- Stand-in data for tables that other parts of the program own: users, org chart, a client, works and work types.
INSERT INTO ACMTUSE10 (UseCod, UseNom, UseApePat, UseApeMat) VALUES ('JPEREZ', 'Juan', 'Pérez', 'Soto');
INSERT INTO ACMTUSE10 (UseCod, UseNom, UseApePat, UseApeMat) VALUES ('MLOPEZ', 'María', 'López', 'Díaz');
INSERT INTO ACMTUSE10 (UseCod, UseNom, UseApePat, UseApeMat) VALUES ('CRUIZ', 'Carlos', 'Ruiz', 'Vega');
INSERT INTO ACMTUSE10 (UseCod, UseNom, UseApePat, UseApeMat) VALUES ('APAZ', 'Ana', 'Paz', 'Rojas');

INSERT INTO VUSEPACMTORGC10 (OrgJUseCod, OrgCUseCod, OrgCNomC) VALUES ('JPEREZ', 'MLOPEZ', 'María López Díaz');
INSERT INTO VUSEPACMTORGC10 (OrgJUseCod, OrgCUseCod, OrgCNomC) VALUES ('JPEREZ', 'CRUIZ', 'Carlos Ruiz Vega');
INSERT INTO VUSEPACMTORGC10 (OrgJUseCod, OrgCUseCod, OrgCNomC) VALUES ('JPEREZ', 'APAZ', 'Ana Paz Rojas');

INSERT INTO FATCLIE10 (FATCLICod, FATCLINom) VALUES ('CLI001', 'Cliente de Prueba S.A.');

INSERT INTO ACMTRAB10 (TrabCod, TrabDes) VALUES ('00001', 'Mantenimiento de red');
INSERT INTO ACMTRAB10 (TrabCod, TrabDes) VALUES ('00002', 'Soporte a usuarios');

INSERT INTO ACMTTIP10 (TTraCod, TTraDes) VALUES ('MP', 'Mantenimiento preventivo');
INSERT INTO ACMTTIP10 (TTraCod, TTraDes) VALUES ('MC', 'Mantenimiento correctivo');
INSERT INTO ACMTTIP10 (TTraCod, TTraDes) VALUES ('IN', 'Instalación');

INSERT INTO ACMTTRA10 (TTraCod, TrabCod, TrabNum) VALUES ('MP', '00001', 0);
INSERT INTO ACMTTRA10 (TTraCod, TrabCod, TrabNum) VALUES ('MC', '00001', 0);
INSERT INTO ACMTTRA10 (TTraCod, TrabCod, TrabNum) VALUES ('MC', '00002', 0);
INSERT INTO ACMTTRA10 (TTraCod, TrabCod, TrabNum) VALUES ('IN', '00002', 0);
