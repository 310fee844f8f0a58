-- The table that BraraRex searches and edits (Réglage.NomTable, by default FosDati).
-- Plain SQL that SQL Server and SQLite both take.
-- Referenza is the key (Réglage.ChampClef), NEtichetta the quantity (ChampQuantité),
-- TipologiaEtichetta the label file (ChampLabel), StampanteDiRiferimento the printer (ChampImprimante).
create table [FosDati] (
    [Referenza] varchar(50) not null primary key,
    [Descrizione] varchar(200) null,
    [TipologiaEtichetta] varchar(200) null,
    [NEtichetta] int null,
    [StampanteDiRiferimento] varchar(100) null,
    [Peso] float null,
    [Fragile] bit not null default 0
);
