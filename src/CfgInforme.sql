CREATE TABLE CfgInforme (idCfgCampo int, NombreInterno varchar(100), NombreExterno varchar(100), RutaInforme varchar(255));
