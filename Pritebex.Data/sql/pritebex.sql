-- Esquema i dades inicials de la base de dades de Pritebex.NET (PostgreSQL 15)

CREATE TABLE provincia (
    id serial PRIMARY KEY,
    nom varchar(50) NOT NULL
);

CREATE TABLE poblacio (
    id serial PRIMARY KEY,
    id_provincia integer NOT NULL REFERENCES provincia (id),
    nom varchar(100) NOT NULL
);

CREATE TABLE categoria (
    id serial PRIMARY KEY,
    descripcio varchar(100) NOT NULL
);

CREATE TABLE empresa (
    id serial PRIMARY KEY,
    id_poblacio integer REFERENCES poblacio (id),
    nom varchar(100) NOT NULL,
    cif varchar(9),
    adreca varchar(200),
    email varchar(80),
    contactes varchar(200)
);

CREATE TABLE usuari (
    id serial PRIMARY KEY,
    id_poblacio integer REFERENCES poblacio (id),
    nom varchar(20) NOT NULL,
    cognom1 varchar(20) NOT NULL,
    cognom2 varchar(20),
    nif varchar(9) NOT NULL,
    email varchar(80) NOT NULL,
    adreca varchar(100),
    codi_postal varchar(5),
    data_naixement timestamp,
    data_alta timestamp NOT NULL,
    login_usuari varchar(12) NOT NULL UNIQUE,
    login_password varchar(100),
    pregunta_clau varchar(80),
    resposta_clau varchar(50),
    mail_ofertes boolean NOT NULL DEFAULT false
);

CREATE TABLE categoria_usuari (
    id serial PRIMARY KEY,
    id_usuari integer NOT NULL REFERENCES usuari (id) ON DELETE CASCADE,
    id_categoria integer NOT NULL REFERENCES categoria (id)
);

CREATE TABLE oferta (
    id serial PRIMARY KEY,
    id_empresa integer NOT NULL REFERENCES empresa (id),
    id_poblacio integer NOT NULL REFERENCES poblacio (id),
    id_categoria integer NOT NULL REFERENCES categoria (id),
    data_inici timestamp NOT NULL,
    data_fi timestamp NOT NULL,
    data_publicacio timestamp NOT NULL,
    preu_base numeric(10,2) NOT NULL,
    preu_venda numeric(10,2) NOT NULL,
    titol varchar(200) NOT NULL,
    descripcio text,
    nota_mitja numeric(5,2) NOT NULL DEFAULT 0,
    dades_resum text,
    dades_addicionals text,
    dades_localitzacio text,
    num_visites integer NOT NULL DEFAULT 0,
    num_compres integer NOT NULL DEFAULT 0
);

CREATE TABLE foto_oferta (
    id serial PRIMARY KEY,
    id_oferta integer NOT NULL UNIQUE REFERENCES oferta (id) ON DELETE CASCADE,
    foto bytea
);

CREATE TABLE comentari_oferta (
    id serial PRIMARY KEY,
    id_usuari integer NOT NULL REFERENCES usuari (id),
    id_oferta integer NOT NULL REFERENCES oferta (id),
    comentari text NOT NULL,
    data_insercio timestamp NOT NULL,
    usuari_certificat boolean NOT NULL DEFAULT false,
    valoracio smallint NOT NULL
);

CREATE TABLE compra_usuari (
    id serial PRIMARY KEY,
    id_oferta integer NOT NULL REFERENCES oferta (id),
    id_usuari integer NOT NULL REFERENCES usuari (id),
    data_compra timestamp NOT NULL,
    codi_devolucio varchar(6),
    preu_base numeric(10,2) NOT NULL,
    preu_compra numeric(10,2) NOT NULL
);

CREATE TABLE cua_correu (
    id serial PRIMARY KEY,
    destinatari varchar(80) NOT NULL,
    titol varchar(200),
    text text,
    enviat boolean NOT NULL DEFAULT false
);

CREATE TABLE parametre (
    id serial PRIMARY KEY,
    codi varchar(50) NOT NULL UNIQUE,
    descripcio varchar(200),
    valor text
);

-- Dades inicials

INSERT INTO provincia (id, nom) VALUES (1, 'Barcelona'), (2, 'Girona'), (3, 'Lleida'), (4, 'Tarragona');
INSERT INTO poblacio (id_provincia, nom) VALUES
    (1, 'Barcelona'), (1, 'Sabadell'), (1, 'Terrassa'), (1, 'Mataró'),
    (2, 'Girona'), (2, 'Figueres'), (2, 'Olot'),
    (3, 'Lleida'), (3, 'Balaguer'), (3, 'Tàrrega'),
    (4, 'Tarragona'), (4, 'Reus'), (4, 'Tortosa');
ALTER SEQUENCE provincia_id_seq RESTART WITH 5;

INSERT INTO categoria (descripcio) VALUES ('Bellesa'), ('Restaurants'), ('Oci'), ('Viatges'), ('Salut');

INSERT INTO parametre (codi, descripcio, valor) VALUES
    ('MAIL_RECOMANACIO', 'Plantilla del correu de recomanació d''una oferta',
     '<p>Hola {NOM_RECEPTOR},</p><p>{NOM_RECOMANANT} et recomana aquesta oferta de Pritebex.NET: <a href="{LINK_OFERTA}">{LINK_OFERTA}</a></p><p>{MISSATGE_OPCIONAL}</p>'),
    ('MAIL_COMPRA_USUARI', 'Plantilla del correu de confirmació de compra a l''usuari',
     '<p>Hola {NOM_RECEPTOR},</p><p>Gràcies per comprar l''oferta <a href="{LINK_OFERTA}">{TITOL_OFERTA}</a>.</p><p>Codi de la compra: {ID_COMPRA}. Data de la compra: {DATA_COMPRA}.</p>'),
    ('MAIL_COMPRA_EMPRESA', 'Plantilla del correu d''avís de compra a l''empresa',
     '<p>{NOM_CONTACTES},</p><p>{NOM_COMPRADOR} (document {DOCUMENT_COMPRADOR}) ha comprat l''oferta <a href="{LINK_OFERTA}">{TITOL_OFERTA}</a> el {DATA_COMPRA}.</p>'),
    ('MAIL_BENVINGUDA', 'Plantilla del correu de benvinguda',
     '<p>Hola {NOM_RECEPTOR},</p><p>Benvingut a Pritebex.NET!</p>'),
    ('MAIL_OFERTES', 'Plantilla del correu de noves ofertes per categoria',
     '<p>Hola {NOM_RECEPTOR},</p><p>Aquestes són les noves ofertes de la categoria {NOM_CATEGORIA}:</p><p>{LLISTA_OFERTES}</p>'),
    ('TEXT_ABOUT_US', 'Text de la pàgina Qui som', 'Pritebex.NET és el portal de bons promocionals.'),
    ('NUM_REGISTRES_PLANA', 'Nombre de registres per pàgina del cercador', '10'),
    ('SMTP_SERVER', 'Servidor de correu', '127.0.0.1'),
    ('SMTP_PORT', 'Port del servidor de correu', '2525'),
    ('SMTP_SSL', 'El servidor de correu fa servir SSL', 'false'),
    ('SMTP_TIMEOUT', 'Temps màxim d''enviament (ms)', '10000'),
    ('SMTP_USER', 'Usuari del servidor de correu', ''),
    ('SMTP_PASSWORD', 'Contrasenya del servidor de correu', ''),
    ('SMTP_SENDER_ADDRESS', 'Adreça del remitent', 'noreply@pritebex.local'),
    ('SMTP_SENDER_NAME', 'Nom del remitent', 'Pritebex.NET');
