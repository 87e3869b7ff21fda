-- A supplier's mobile database as the AndroidImport stand-in keeps it (SQLite), with the tables
-- and columns 007's CAndroidImportServiceClient reads. {CONTRIB}, {NOME} and {VENDEDOR} are the
-- supplier's; {N} numbers its products.
CREATE TABLE Config (NomeEmpresa, Armazem, Comando, TabDescontosMandaDataVazia, TipoPreco, Preco, TipoDesconto, Desconto1, Desconto2, Desconto3, DecimaisPreco, DecimaisQuantidade, DecimaisGeral, EmpresaCab1, EmpresaCab2, EmpresaCab3, EmpresaCab4, EmpresaCab5, EmpresaCab6, EmpresaCab7, EliminaRecibos, Fornecedor_Contribuinte);
INSERT INTO Config VALUES ('{NOME}', '001', '{VENDEDOR}', 0, 'S', '1', 'L', 1, 0, 0, 2, 3, 2, '{NOME}', 'Rua do Armazém, 1', '4000-001 PORTO', 'NIF {CONTRIB}', '', '', '', 1, '{CONTRIB}');
CREATE TABLE Clientes (Codigo, Descricao, Deferencia, Morada, Localidade, CodigoPostal, Grupo, Familia, SubFamilia, Contribuinte, Situacao, Telefone, Telemovel, Fax, Email, Desconto1, Desconto2, Desconto3, Precario, Saldo, DecValor, DecDesc, DecIva, DecMerLin, DecDescLin, DecIvaLin, DecMerGeral, DecDescGeral, DecIvaGeral, DecTotalGeral, ArreValor, ArreDesc, ArreIva, ArreMerLin, ArreDescLin, ArreIvaLin, ArreMerGeral, ArreDescGeral, ArreIvaGeral, ArreTotalGeral, FormulaIva);
INSERT INTO Clientes (Codigo, Descricao, Morada, Localidade, CodigoPostal, Contribuinte, Situacao, Telefone, Email, Desconto1, Precario, Saldo, DecValor) VALUES ('C001', 'Mercearia Central', 'Rua Direita, 10', 'Braga', '4700-001', '123456789', '1', '253000001', 'central@example.com', 2.5, '1', 150.75, 2);
INSERT INTO Clientes (Codigo, Descricao, Morada, Localidade, CodigoPostal, Contribuinte, Situacao, Telefone, Email, Desconto1, Precario, Saldo, DecValor) VALUES ('C002', 'Café Avenida', 'Avenida da Liberdade, 5', 'Lisboa', '1250-001', '999999990', '1', '213000002', 'avenida@example.com', 0, '2', 0, 2);
INSERT INTO Clientes (Codigo, Descricao, Contribuinte, Situacao) VALUES ('C003', 'Loja Fechada', '500000000', '0');
CREATE TABLE Produtos (Codigo, Descricao, Grupo, Familia, SubFamilia, Unidade, IvaIncluido, TaxaIva, PrecoVenda1, PrecoVenda2, PrecoVenda3, PrecoVenda4, PrecoVenda5, PrecoVenda6, PrecoVenda7, Desconto1, Desconto2, Desconto3, Lote, QtyConverteEtiquetas, ValorImposto, Existencia);
INSERT INTO Produtos (Codigo, Descricao, Grupo, Familia, SubFamilia, Unidade, IvaIncluido, TaxaIva, PrecoVenda1, PrecoVenda2, Lote, Existencia) VALUES ('P{N}01', 'Água 1,5 L', '001 Bebidas', '010 Águas', '011 Sem gás', 'UN', 0, 6, 0.45, 0.40, 0, 1200);
INSERT INTO Produtos (Codigo, Descricao, Grupo, Familia, SubFamilia, Unidade, IvaIncluido, TaxaIva, PrecoVenda1, PrecoVenda2, Lote, Existencia) VALUES ('P{N}02', 'Sumo de laranja 1 L', '001 Bebidas', '020 Sumos', '021 Naturais', 'UN', 0, 13, 1.20, 1.10, 1, 340);
INSERT INTO Produtos (Codigo, Descricao, Grupo, Familia, SubFamilia, Unidade, IvaIncluido, TaxaIva, PrecoVenda1, PrecoVenda2, Lote, Existencia) VALUES ('P{N}03', 'Bolachas de água e sal', '002 Mercearia', '030 Bolachas', '031 Salgadas', 'PC', 0, 23, 0.95, 0.90, 0, 80);
CREATE TABLE TabDescontos (Cliente, Produto, Armazem, DataInicial, DataFinal, PrecoDesc, PrecoDigit, Desc1Digit, Desc2Digit, Desc3Digit, DescCli, DescPro, PrecoPro);
INSERT INTO TabDescontos VALUES ('C001', 'P{N}02', '001', '2026-01-01', '2026-12-31', 'D', 0, 5, 0, 0, 'N', 'S', 'N');
CREATE TABLE Bonus (Codigo, Cliente, Produto, Armazem, DataInicial, DataFinal, FormulaAcumulativa, FormulaPatamar);
INSERT INTO Bonus VALUES ('B1', 'C001', 'P{N}01', '001', '2026-01-01', '2026-12-31', 'S', 'N');
CREATE TABLE BonusPatamares (Codigo, LimiteMinimo, LimiteMaximo, BonusQuantidade);
INSERT INTO BonusPatamares VALUES ('B1', 12, 23, 1);
INSERT INTO BonusPatamares VALUES ('B1', 24, 999, 3);
CREATE TABLE Movimentos (NumRegisto INTEGER, Proveniencia, Cliente, Produto, Data, Hora, Quantidade, Preco, Desconto1, Desconto2, Desconto3, Promo, Obs, ObsGeral, EnviadoECN, UnidadePos, Unidade, DataEntrega, Promocao);
