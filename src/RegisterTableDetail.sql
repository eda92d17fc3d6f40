create table if not exists RegisterTableDetail(
  SerialNumber VARCHAR(20) default '',
  UseTypes INT default 0,
  RegisterDay INT default 90,
  DateTimeStart TIMESTAMP(6),
  DateTimeEnd TIMESTAMP(6),
  DateTimeLast TIMESTAMP(6) default (date('now', 'localtime')));
