-- Schema and the rows the screens need, run once by Instalar.Funcoes on a database without tables.

CREATE TABLE unidade (
    uniid serial PRIMARY KEY,
    uninome varchar(100) NOT NULL
);

CREATE TABLE consagrado (
    consagradoid serial PRIMARY KEY,
    consagradodescricao varchar(60) NOT NULL,
    consagradodescricao2 varchar(60) NOT NULL
);

CREATE TABLE profissao (
    profissaoid serial PRIMARY KEY,
    profissaodescricao varchar(100) NOT NULL
);

CREATE TABLE grupo (
    grupoid serial PRIMARY KEY,
    grupodescricao varchar(100) NOT NULL
);

CREATE TABLE pessoa (
    pessoaid serial PRIMARY KEY,
    pessoanome varchar(150) NOT NULL,
    pessoaemail varchar(150) NOT NULL DEFAULT '',
    pessoatelefone varchar(40) NOT NULL DEFAULT '',
    pessoaativo boolean NOT NULL DEFAULT true,
    pessoapadrao boolean NOT NULL DEFAULT false,
    pessoatipo int NOT NULL,
    pessoaidunid int NOT NULL REFERENCES unidade
);

CREATE TABLE pessoafisica (
    fisicaidpessoa int PRIMARY KEY REFERENCES pessoa,
    fisicacpf varchar(14) NOT NULL,
    fisicarg varchar(20) NOT NULL DEFAULT '',
    fisicanascimento date NOT NULL
);

CREATE TABLE membro (
    membroidpessoa int PRIMARY KEY REFERENCES pessoa,
    membrosexo boolean NOT NULL,
    membrocivil varchar(20) NOT NULL DEFAULT '',
    membrosangue varchar(3) NOT NULL DEFAULT '',
    membropai varchar(150) NOT NULL DEFAULT '',
    membromae varchar(150) NOT NULL DEFAULT '',
    membroconjuge varchar(150) NOT NULL DEFAULT '',
    membrodatacasamento date NOT NULL,
    membrofilho int NOT NULL DEFAULT 0,
    membrobatizada boolean NOT NULL DEFAULT false,
    membrodatabatismo date NOT NULL,
    membroidconsagrado int NOT NULL REFERENCES consagrado,
    membrorecebidapor varchar(30) NOT NULL DEFAULT '',
    membrodatarecebimento date NOT NULL,
    membropastoranterior varchar(150) NOT NULL DEFAULT '',
    membroigrejaanterior varchar(150) NOT NULL DEFAULT '',
    membroobs text NOT NULL DEFAULT '',
    membronivelescolar varchar(60) NOT NULL DEFAULT '',
    membrocompescolar varchar(100) NOT NULL DEFAULT '',
    membrodataformacao date NOT NULL,
    membroareaformacao varchar(100) NOT NULL DEFAULT '',
    membroinstituicao varchar(150) NOT NULL DEFAULT '',
    membronacionalidade varchar(60) NOT NULL DEFAULT '',
    membronaturalidade varchar(100) NOT NULL DEFAULT '',
    membroidprofissao int NOT NULL REFERENCES profissao,
    membrodizimista boolean NOT NULL DEFAULT false,
    membroultimodizimo numeric(12,2) NOT NULL DEFAULT 0
);

CREATE TABLE endereco (
    enderecoid serial PRIMARY KEY,
    enderecoidpessoa int NOT NULL UNIQUE REFERENCES pessoa,
    enderecocep varchar(10) NOT NULL DEFAULT '',
    enderecologradouro varchar(150) NOT NULL DEFAULT '',
    endereconum int NOT NULL DEFAULT 0,
    enderecocomplemento varchar(100) NOT NULL DEFAULT '',
    enderecobairro varchar(100) NOT NULL DEFAULT '',
    enderecocidade varchar(100) NOT NULL DEFAULT '',
    enderecouf varchar(2) NOT NULL DEFAULT ''
);

CREATE TABLE pessoagrupo (
    pessoagrupoidpessoa int NOT NULL REFERENCES pessoa,
    pessoagrupoidgrupo int NOT NULL REFERENCES grupo,
    PRIMARY KEY (pessoagrupoidpessoa, pessoagrupoidgrupo)
);

-- parentetipo: 1 mother, 2 father, 3 spouse.
CREATE TABLE parente (
    parenteidparente int NOT NULL REFERENCES pessoa,
    parenteidpessoa int NOT NULL REFERENCES pessoa,
    parentetipo int NOT NULL
);

CREATE TABLE pessoausercad (
    usercadidpessoa int NOT NULL REFERENCES pessoa,
    usercadiduser int NOT NULL REFERENCES pessoa,
    usercaddataregistro timestamp NOT NULL DEFAULT localtimestamp
);

CREATE TABLE usuario (
    loginid serial PRIMARY KEY,
    useidpessoa int NOT NULL UNIQUE REFERENCES pessoa,
    uselogin varchar(60) NOT NULL UNIQUE,
    usesenha varchar(60) NOT NULL,
    useativo boolean NOT NULL,
    useadmin boolean NOT NULL,
    usenovologin boolean NOT NULL
);

CREATE TABLE banco (
    bancoid serial PRIMARY KEY,
    bancodescricao varchar(100) NOT NULL
);

CREATE TABLE conta (
    contaid serial PRIMARY KEY,
    contadescricao varchar(100) NOT NULL,
    contaidbanco int NOT NULL REFERENCES banco,
    contaagencia varchar(20) NOT NULL DEFAULT '',
    contanumero varchar(30) NOT NULL DEFAULT '',
    contatipo varchar(30) NOT NULL DEFAULT '',
    contaidtitular int NOT NULL REFERENCES pessoa,
    contaidunid int NOT NULL REFERENCES unidade,
    contageral boolean NOT NULL DEFAULT false,
    contasaldo numeric(14,2) NOT NULL DEFAULT 0
);

CREATE TABLE transferencia (
    transferenciaid serial PRIMARY KEY,
    transferenciaidcontaorigem int NOT NULL REFERENCES conta,
    transferenciaidcontadestino int NOT NULL REFERENCES conta,
    transferenciavalor numeric(14,2) NOT NULL,
    transferenciaiduser int NOT NULL REFERENCES pessoa,
    transferenciadataregistro timestamp NOT NULL DEFAULT localtimestamp
);

-- planocontaidtipo: 1 Entrada, 2 Saída (EnumPlanoContaTipo).
CREATE TABLE planoconta (
    planocontaid int PRIMARY KEY,
    planocontacod varchar(20) NOT NULL,
    planocontadescricao varchar(100) NOT NULL,
    planocontaidtipo int NOT NULL,
    planocontadoacao boolean NOT NULL DEFAULT false
);

-- The id of a cash month: the digits of unit, year and month run together, as
-- CaixaMesClasse.CreateIdCaixa makes it.
CREATE FUNCTION idcaixa(unid int, data timestamp) RETURNS int AS
$$ SELECT (unid::text || extract(year FROM data)::int::text || extract(month FROM data)::int::text)::int $$
LANGUAGE sql IMMUTABLE;

CREATE TABLE caixames (
    caixamesid int PRIMARY KEY,
    caixamesidunid int NOT NULL REFERENCES unidade,
    caixamesano int NOT NULL,
    caixamesnum int NOT NULL,
    caixamessaldoini numeric(14,2) NOT NULL,
    caixamesiduser int NOT NULL REFERENCES pessoa,
    caixamesdataregistro timestamp NOT NULL DEFAULT localtimestamp
);

CREATE TABLE caixamesfechamento (
    caixamesfechamentoid serial PRIMARY KEY,
    caixamesfechamentoidcaixa int NOT NULL UNIQUE REFERENCES caixames,
    caixamesfechamentocredito numeric(14,2) NOT NULL,
    caixamesfechamentodebito numeric(14,2) NOT NULL,
    caixamesfechamentocreditoaberto numeric(14,2) NOT NULL,
    caixamesfechamentodebitoaberto numeric(14,2) NOT NULL,
    caixamesfechamentoiduser int NOT NULL REFERENCES pessoa,
    caixamesfechamentodataregistro timestamp NOT NULL DEFAULT localtimestamp
);

-- entraidcaixames holds idcaixa(unit, due date); the month it names may be opened later.
CREATE TABLE entradasaida (
    entraid serial PRIMARY KEY,
    entraidcaixames int NOT NULL,
    entraidunidade int NOT NULL REFERENCES unidade,
    entraidplanoconta int NOT NULL REFERENCES planoconta,
    entraidconta int NOT NULL REFERENCES conta,
    entraidfornecedor int NOT NULL REFERENCES pessoa,
    entraiduser int NOT NULL REFERENCES pessoa,
    entradatalancamento timestamp NOT NULL,
    entradatavenc timestamp NOT NULL,
    entradocumento varchar(60) NOT NULL DEFAULT '',
    entracodtodasparcelas int NOT NULL DEFAULT 0,
    entranumparcela int NOT NULL DEFAULT 1,
    entranumtotalparcelas int NOT NULL DEFAULT 1,
    entraobs varchar(250) NOT NULL DEFAULT '',
    entravalor numeric(14,2) NOT NULL,
    entravalorpago numeric(14,2) NOT NULL,
    entraconfirmada boolean NOT NULL,
    entraparcelado boolean NOT NULL DEFAULT false,
    entrapadrao boolean NOT NULL DEFAULT false,
    entraativo boolean NOT NULL DEFAULT true
);

CREATE TABLE doacoes (
    doacoesid serial PRIMARY KEY,
    doacoesdataregistro timestamp NOT NULL DEFAULT localtimestamp
);

CREATE TABLE doacoesresponsavel (
    responsaveliddoacoes int NOT NULL REFERENCES doacoes,
    responsavelidpessoa int NOT NULL REFERENCES pessoa
);

CREATE TABLE doacoesdetalhes (
    doacoesdetalhesid serial PRIMARY KEY,
    doacoesdetalhesiddoacoes int NOT NULL REFERENCES doacoes,
    doacoesdetalhesidentrada int NOT NULL REFERENCES entradasaida,
    doacoesdetalhesmesref varchar(20) NOT NULL,
    doacoesdetalhesmesrefnum int NOT NULL,
    doacoesdetalhesdizimo boolean NOT NULL
);

INSERT INTO unidade (uninome) VALUES ('SEDE');
INSERT INTO consagrado (consagradodescricao, consagradodescricao2) VALUES ('MEMBRO', 'MEMBRO');
INSERT INTO profissao (profissaodescricao) VALUES ('*TRABALHADOR');
INSERT INTO grupo (grupodescricao) VALUES ('MEMBROS');
INSERT INTO banco (bancodescricao) VALUES ('CAIXA INTERNO'), ('BANCO DO BRASIL'), ('CAIXA ECONÔMICA FEDERAL'),
    ('BRADESCO'), ('ITAÚ');

INSERT INTO planoconta VALUES
    (101, '1.1.01', 'Dízimos', 1, true),
    (102, '1.1.02', 'Ofertas Voluntárias', 1, true),
    (107, '3.2.01', 'Saldo do Caixa', 1, false);

-- The default person (pessoatipo 4, Outros) and the cash account it holds.
INSERT INTO pessoa (pessoanome, pessoatipo, pessoapadrao, pessoaidunid) VALUES ('NAO NOMINAL', 4, true, 1);
INSERT INTO conta (contadescricao, contaidbanco, contatipo, contaidtitular, contaidunid, contageral)
    VALUES ('CAIXA', 1, 'CAIXA', 1, 1, true);

-- The administrator (pessoatipo 0, Membro): login admin, password admin.
INSERT INTO pessoa (pessoanome, pessoaemail, pessoatipo, pessoaidunid) VALUES ('ADMINISTRADOR', 'sem@email.com', 0, 1);
INSERT INTO pessoafisica (fisicaidpessoa, fisicacpf, fisicanascimento) VALUES (2, '', '1900-01-01');
INSERT INTO membro (membroidpessoa, membrosexo, membrodatacasamento, membrodatabatismo, membroidconsagrado,
    membrodatarecebimento, membrodataformacao, membroidprofissao)
    VALUES (2, true, '1900-01-01', '1900-01-01', 1, '1900-01-01', '1900-01-01', 1);
INSERT INTO endereco (enderecoidpessoa) VALUES (2);
INSERT INTO usuario (useidpessoa, uselogin, usesenha, useativo, useadmin, usenovologin)
    VALUES (2, 'admin', md5('admin'), true, true, false);

-- The unit's first cash month, for the server's month, open.
INSERT INTO caixames (caixamesid, caixamesidunid, caixamesano, caixamesnum, caixamessaldoini, caixamesiduser)
    VALUES (idcaixa(1, localtimestamp), 1, extract(year FROM localtimestamp), extract(month FROM localtimestamp), 0, 2);
