-- obsario_user.db3: the user's own data (dbbagla(true)). Built into Resource1.obsario_user by db/dbbuild.
-- INT columns read back as Int32 (notlar.hatirlat is tested with .Equals(1)); INTEGER PRIMARY KEY as Int64.
CREATE TABLE test (id INTEGER PRIMARY KEY, test TEXT);
INSERT INTO test VALUES (1, 'test');

-- One row, ayarID=1. Empty ulke/dil/para are filled from the culture at start (dbdenulkecek).
-- sonmesaj/sonteklif stay NULL until the first download (read as "" means start from 1).
CREATE TABLE ayarlar (ayarID INTEGER PRIMARY KEY, email TEXT, pass TEXT, uyeid TEXT, uyead TEXT,
  ulke TEXT, dil TEXT, para TEXT, basarili INT, acilis INT, sesikaz INT,
  yukal INT, aracal INT, gemial INT, depoal INT, sonyuk INT, sonarac INT, songemi INT, sondepo INT,
  sonmesaj INT, sonteklif INT);
INSERT INTO ayarlar VALUES (1, '', '', '', '', '', '', '', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, NULL, NULL);

-- Filled positionally by contlist: INSERT INTO contlist VALUES (id, ad, status, online).
CREATE TABLE contlist (id INTEGER, ad TEXT, status TEXT, online TEXT);

-- Incoming messages; ids come from the portal. aktif 1 = in the bin, okundu 1 = read.
CREATE TABLE mesajlar (mesajid INTEGER PRIMARY KEY, tarih TEXT, gonderenid INTEGER, gonderenad TEXT,
  konu TEXT, icerik TEXT, aktif INT DEFAULT 0, okundu INT DEFAULT 0);

CREATE TABLE gidenmesaj (mesajid INTEGER PRIMARY KEY AUTOINCREMENT, alanid INTEGER, alanad TEXT,
  konu TEXT, icerik TEXT, tarih TEXT);

-- Incoming offers (geldi 0, ids from the portal) and sent offers (geldi 1, local ids).
CREATE TABLE teklifler (teklifid INTEGER PRIMARY KEY, tarih TEXT, gonderenid INTEGER, gonderenad TEXT,
  ilantip INT, ilanno INTEGER, isim TEXT, detay TEXT, fiyat TEXT, geldi INT DEFAULT 0, okundu INT DEFAULT 0);
CREATE TABLE gidenteklifler (teklifid INTEGER PRIMARY KEY AUTOINCREMENT, tarih TEXT, gonderenid INTEGER,
  gonderenad TEXT, ilantip INT, ilanno INTEGER, isim TEXT, detay TEXT, fiyat TEXT, geldi INT DEFAULT 1,
  okundu INT DEFAULT 1);

-- Notes: aktif 0 = current, 1 = past; hatirlat 1 = remind at tarih; gosterim 1 = reminder shown.
CREATE TABLE notlar (id INTEGER PRIMARY KEY AUTOINCREMENT, konu TEXT, icerik TEXT, tarih TEXT, simdi TEXT,
  hatirlat INT DEFAULT 0, aktif INT DEFAULT 0, gosterim INT DEFAULT 0);
