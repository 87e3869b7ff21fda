#!/bin/bash
# 003 ValviNor as the service runs it: two databases (SQL Server stand-in) in its SQLite list, one reminder
# pass that sends the due SMS to the Closum stand-in (port 18095). Needs sqlite3 (apt) to fill the stand-in's
# database files; the list <CommonApplicationData>/Jalridor_Global/Jalridor_Comunica.db is put back afterwards.
set -e
cd "$(dirname "$0")/../.."
export MONO_IOMAP=all
W=$(mktemp -d); mkdir -p $W/sql
REG=$(date -d "-12 months" +%F)
for db in Oficina1 Oficina2; do
sqlite3 $W/sql/$db.db <<SQL
CREATE TABLE ConfigInspecao ("NumRegisto" INTEGER PRIMARY KEY AUTOINCREMENT, DataUltProc varchar(10), DiasAntes int, DiasAntesObra int, Email_Assunto text, Email_Mensagem text, Email_Emissor varchar(100), SMS_HoraIni varchar(5), SMS_HoraFim varchar(5), SMS_Mensagem text);
CREATE TABLE TabTiposMaquinas (Codigo varchar(10), Insp1_Pri int, Insp1_Seg int, Insp2_Pri int, Insp2_Seg int);
CREATE TABLE TabMaquinas (Codigo varchar(12), TipoMaquina varchar(10), DataRegisto varchar(10), AvisoEmail int, AvisoSMS int);
CREATE TABLE Clientes (Codigo varchar(10), Telemovel varchar(50), Email varchar(100));
CREATE TABLE Obras (Maquina varchar(12), Cliente varchar(10), DataInicio varchar(10));
CREATE TABLE LogInspecao ("NumRegisto" INTEGER PRIMARY KEY AUTOINCREMENT, Maquina varchar(12), DataAviso varchar(10), DataInspecao varchar(10), Cliente varchar(10), TipoEnvio varchar(1), Canal varchar(10), ChaveEnvio text, Enviado varchar(1), DataEnvio varchar(10), HoraEnvio varchar(8), ErroEnvio text, Utilizador varchar(10), DataSys datetime);
INSERT INTO ConfigInspecao (DiasAntes, DiasAntesObra, SMS_HoraIni, SMS_HoraFim, SMS_Mensagem) VALUES (0, 30, '00:00', '23:59', 'Inspeção da máquina <<LogInspecao.Maquina>> a <<LogInspecao.DataInspecao>>');
INSERT INTO TabTiposMaquinas VALUES ('T1', 12, 0, 0, 0);
SQL
done
sqlite3 $W/sql/Oficina1.db "INSERT INTO TabMaquinas VALUES ('M1','T1','$REG',0,1); INSERT INTO Clientes VALUES ('C1','912 345 678',''); INSERT INTO Obras VALUES ('M1','C1','$REG');"
sqlite3 $W/sql/Oficina2.db "INSERT INTO TabMaquinas VALUES ('M2','T1','$REG',0,1),('M3','T1','$REG',0,1); INSERT INTO Clientes VALUES ('C2','+351 934567890',''),('C3','',''); INSERT INTO Obras VALUES ('M2','C2','$REG'),('M3','C3','$REG');"
mono bin/SqlServerStandIn.exe --port 0 --data $W/sql > $W/sql.log & echo $! > $W/sql.pid
mono bin/Closum.exe 18095 $W/sms.jsonl > $W/closum.log & echo $! > $W/closum.pid
sleep 2
SRV=$(grep -o '127.0.0.1,[0-9]*' $W/sql.log)
CFG=/usr/share/Jalridor_Global/Jalridor_Comunica.db
[ -f $CFG ] && mv $CFG $W/Jalridor_Comunica.db.saved
trap 'set +e; kill $(cat $W/sql.pid) $(cat $W/closum.pid) 2>/dev/null; rm -f $CFG; [ -f $W/Jalridor_Comunica.db.saved ] && mv $W/Jalridor_Comunica.db.saved $CFG; true' EXIT
echo "== first start (creates the list)"; mono bin/ValviNor.exe
PWD_ENC=$(mono bin/ComHost.exe NorreZo.CSSL call Encrypt x NorreZo.MainMod.bEnc | sed 's/^Encrypt = //')
sqlite3 $CFG "INSERT INTO Config (EndPoint, ApiKey, ApiSender) VALUES ('http://127.0.0.1:18095/api/sms/send','chave-api','Oficina'); INSERT INTO Servers (Server, Login, Password, DB) VALUES ('$SRV','sa','$PWD_ENC','Oficina1'),('$SRV','sa','$PWD_ENC','Oficina2');"
echo "== reminder pass"; mono bin/ValviNor.exe
echo "== Closum stand-in"; cat $W/closum.log
kill $(cat $W/sql.pid) $(cat $W/closum.pid); sleep 1
echo "== LogInspecao"; for db in Oficina1 Oficina2; do sqlite3 $W/sql/$db.db "select '$db', Maquina, Canal, ChaveEnvio, Enviado, ErroEnvio from LogInspecao"; done
