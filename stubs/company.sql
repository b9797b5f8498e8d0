-- The stand-in accounting system's company database (see stubs/Api.cs). Flags are int 0/1.
create table if not exists art (
    artnr text primary key, benamn text not null default '', benamn2 text not null default '',
    enhet text not null default '', lagsaldo numeric not null default 0, kortnamn text not null default '',
    huvudlev text not null default '', kontkod text not null default '', konto text not null default '',
    kalkpris numeric not null default 0, artgrp text not null default '');
create table if not exists artpaket (
    artnr text not null, radnr int not null, kompartnr text not null, antal numeric not null default 0,
    primary key (artnr, radnr));
create table if not exists artgrp (artgrp text primary key, benamn text not null default '');
create table if not exists bst (
    bstnr bigint primary key, levnr text not null default '', levnamn text not null default '',
    bstdat date, levdat date, utskriven int default 0, levererad int default 0, makul int default 0, ejklar int default 0);
create table if not exists bstrad (
    bstnr bigint not null, radnr int not null, radtyp text not null default '', artnr text not null default '',
    text text not null default '', antal numeric not null default 0, antalforv numeric not null default 0,
    antal1 numeric not null default 0, enhet text not null default '', primary key (bstnr, radnr));
create table if not exists ord (ordnr bigint primary key, kundnr text not null default '', text text not null default '');
create table if not exists ordrad (
    ordnr bigint not null, radnr int not null, artnr text not null default '', text text not null default '',
    antal numeric not null default 0, primary key (ordnr, radnr));
