-- Sample rows of the database stand-in, loaded by stubs/demarrer.sh after src/BraraRex/FosDati.sql.
-- Their labels are in stubs/LabelManager2/Etiquettes (Vassoio has none), their printers in
-- stubs/LabelManager2/Imprimantes.txt.
insert into [FosDati] ([Referenza], [Descrizione], [TipologiaEtichetta], [NEtichetta], [StampanteDiRiferimento], [Peso], [Fragile]) values ('A100', 'Vite M6 x 20', 'Scatola', 2, 'Zebra ZT410', 0.25, 0);
insert into [FosDati] ([Referenza], [Descrizione], [TipologiaEtichetta], [NEtichetta], [StampanteDiRiferimento], [Peso], [Fragile]) values ('A205', 'Dado M6', 'Busta', 10, 'Office Laser', 0.05, 0);
insert into [FosDati] ([Referenza], [Descrizione], [TipologiaEtichetta], [NEtichetta], [StampanteDiRiferimento], [Peso], [Fragile]) values ('B310', 'Lampada da tavolo', 'Scatola', 1, 'Datamax I-4212', 1.8, 1);
insert into [FosDati] ([Referenza], [Descrizione], [TipologiaEtichetta], [NEtichetta], [StampanteDiRiferimento], [Peso], [Fragile]) values ('C420', 'Bancale vasi in vetro', 'Pallet', 4, 'Datamax I-4212', 320.5, 1);
insert into [FosDati] ([Referenza], [Descrizione], [TipologiaEtichetta], [NEtichetta], [StampanteDiRiferimento], [Peso], [Fragile]) values ('D530', 'Vassoio in legno', 'Vassoio', 3, 'Zebra ZT410', 0.9, 0);
